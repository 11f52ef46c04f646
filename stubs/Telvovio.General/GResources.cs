// Stand-in for the Telvovio framework (not the maker's code): the product's numbered resource texts.
using System;
using System.Linq;
using System.Resources;

namespace Telvovio.General
{
    public static class GResources
    {
        /// <summary>The text kept under number in a loaded assembly's resources, its %1, %2 ... replaced by args; null where none is.</summary>
        public static string GetResourceText(int number, params object[] args)
        {
            var managers = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => a.GetManifestResourceNames().Where(n => n.EndsWith(".resources"))
                .Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), a)));
            string text = managers.Select(m => m.GetString(number.ToString())).FirstOrDefault(t => t != null);
            for (int i = 0; text != null && i < args.Length; i++) { text = text.Replace("%" + (i + 1), Convert.ToString(args[i])); }
            return text;
        }
    }
}
