// Stand-in for the PAP application server (not the product's server): in-memory tables behind the reader
// interfaces, and plain stand-ins for its init, common and print calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapServer
    {
        private readonly Dictionary<Type, object> m_objects = new Dictionary<Type, object>();

        public GPapServer()
        {
            foreach (Type table in GetType().Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(GPapTable).IsAssignableFrom(t)))
            {
                m_objects[table.GetInterfaces().Single()] = Activator.CreateInstance(table);
            }
            Common = new GPapCommonServer();
            m_objects[typeof(IGPapCommon)] = Common;
            m_objects[typeof(IGPapHromTisk)] = new GPapHromTiskServer();
        }

        /// <summary>The answers of the common calls.</summary>
        public GPapCommonServer Common { get; private set; }

        /// <summary>Puts rows into the table behind a reader interface.</summary>
        public void Add(Type readerInterface, params IGDto[] rows)
        {
            ((GPapTable)m_objects[readerInterface]).Rows.AddRange(rows);
        }

        /// <summary>The server's object for the interface a user process asks for: hand this to the GUserProcess.</summary>
        public object CreateObject(GUserProcess userProcess, Type type)
        {
            return type == typeof(IGPapInit) ? new GPapInitServer(userProcess) : m_objects[type];
        }
    }

    public class GPapInitServer : IGPapInit
    {
        private readonly GUserProcess m_userProcess;

        public GPapInitServer(GUserProcess userProcess) { m_userProcess = userProcess; }

        public void Init() { m_userProcess.SetObject("PAP_GLOB", new GPapGlobalsBase(m_userProcess)); }
    }
}
