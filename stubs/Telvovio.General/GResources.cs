// Stand-in for the Telvovio framework (not the maker's code): the product's numbered resource texts.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Telvovio.General
{
    public static class GResources
    {
        // The resource managers of each loaded assembly, made once so that their resources are read once.
        private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> s_managers = new ConcurrentDictionary<Assembly, ResourceManager[]>();

        /// <summary>The text kept under number in a loaded assembly's resources, its %1, %2 ... replaced by args; null where none is.</summary>
        public static string GetResourceText(int number, params object[] args)
        {
            var managers = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => s_managers.GetOrAdd(a, assembly => assembly.GetManifestResourceNames().Where(n => n.EndsWith(".resources"))
                    .Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), assembly)).ToArray()));
            string text = managers.Select(m => m.GetString(number.ToString())).FirstOrDefault(t => t != null);
            for (int i = 0; text != null && i < args.Length; i++) { text = text.Replace("%" + (i + 1), Convert.ToString(args[i])); }
            return text;
        }
    }
}
