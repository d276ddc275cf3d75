/*
 * Loads protocol plugins from the Protocol folder under the application's base directory when
 * constructed, then returns them by the key ModuleLoader stored each one under.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Reflection;

using log4net;

using OpenViewer.Framework;

namespace OpenViewer.Protocol
{
    public class ProtocolManager
    {
        /// <summary>
        /// Keys are compared case-sensitively, since the dictionary uses the default string
        /// comparer.
        /// </summary>
        private Dictionary<string, IProtocol> m_protocolPlugins = new Dictionary<string, IProtocol>();

        public ProtocolManager()
        {
            LoadPlugins();
        }

        /// <summary>
        /// An unknown name is logged and throws ArgumentException rather than returning null.
        /// </summary>
        public IProtocol GetProtocol(string name)
        {
            if (m_protocolPlugins.ContainsKey(name))
            {
                m_log.Info("Using protocol " + name);
                return m_protocolPlugins[name];
            }
            else
            {
                m_log.Error("Couldn't find protocol " + name);
                throw new ArgumentException("Couldn't find protocol: " + name);
            }
        }

        private void LoadPlugins()
        {
            // The path is built from the base directory, not the working directory, so starting
            // the process from elsewhere still finds the same folder.
            ModuleLoader.LoadPlugins(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Protocol"),
                                     "IProtocol", m_protocolPlugins);
        }

        private static readonly ILog m_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
