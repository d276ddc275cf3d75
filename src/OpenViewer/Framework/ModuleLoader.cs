/*
 * Loads each DLL in a folder and registers a new instance of every concrete exported type that
 * implements the named interface, keyed by its Name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace OpenViewer.Framework
{
    public static class ModuleLoader
    {
        public static void LoadPlugins<T>(string path, string interfaceName, Dictionary<string, T> plugins) where T : IPlugin
        {
            foreach (string file in Directory.GetFiles(path, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (!type.IsAbstract && type.GetInterface(interfaceName) != null)
                    {
                        T plugin = (T)Activator.CreateInstance(type);
                        // Add throws ArgumentException when two plugins share a Name.
                        plugins.Add(plugin.Name, plugin);
                    }
                }
            }
        }
    }
}
