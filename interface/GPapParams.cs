using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Pap
{
    /// <summary>The filing-rule parameters of an agenda, kept among the configuration's database parameters.</summary>
    public class GPapParams
    {
        private readonly GConfiguration m_configuration;
        private readonly bool m_allFalse;

        public GPapParams(GConfiguration configuration, string agenda, string zkratkaAgenda, bool allFalse)
        {
            m_configuration = configuration;
            m_allFalse = allFalse;
        }

        /// <summary>The parameter's value; "0" where it is not set, and for every parameter with allFalse.</summary>
        public string VratParam(string jmeno)
        {
            return m_allFalse ? "0" : m_configuration.GetDatabaseParameter(jmeno, "0");
        }

        public Dictionary<string, string> VratParams(string[] jmena)
        {
            return jmena.ToDictionary(jmeno => jmeno, VratParam);
        }
    }

    public class GPapException : System.Exception
    {
        /// <param name="title">Resource number of the message's title.</param>
        /// <param name="message">Resource number of the message.</param>
        public GPapException(int title, int message) : base(GResources.GetResourceText(message))
        {
            Title = GResources.GetResourceText(title);
        }

        public string Title { get; private set; }
    }
}
