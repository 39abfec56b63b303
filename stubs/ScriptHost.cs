// Stand-in for the region's script engine, not that engine: it runs one script in one worn
// linkset, hands it chat and keeps the alpha of every face.
using System;
using System.Reflection;
using System.Threading;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.XEngine.ScriptBase;

namespace OpenSim.Region.ScriptEngine.XEngine
{
    /// <summary>
    /// Plays the engine for one script in a linkset of links 1 (the root) to N, each with faces 0
    /// to 7 and every alpha 1 at first.
    /// </summary>
    public class ScriptHost
    {
        internal readonly string m_ownerKey;
        internal readonly double[,] m_alphas;
        private readonly Func<WaitHandle, XEngineScriptBase> m_makeScript;
        private readonly WaitHandle m_coopSleepHandle = new ManualResetEvent(false);
        private XEngineScriptBase m_script;

        public ScriptHost(string ownerKey, int links, Func<WaitHandle, XEngineScriptBase> makeScript)
        {
            m_ownerKey = ownerKey;
            m_makeScript = makeScript;
            m_alphas = new double[links, 8];
            for (int link = 0; link < links; link++)
            {
                for (int face = 0; face < 8; face++)
                {
                    m_alphas[link, face] = 1;
                }
            }
        }

        /// <summary>
        /// The channel the script listens on, or null while it has no listener.
        /// </summary>
        public int? ListenChannel { get; internal set; }

        public double Alpha(int link, int face)
        {
            return m_alphas[link - 1, face];
        }

        /// <summary>
        /// Makes the script object and runs state_entry.
        /// </summary>
        public void Start()
        {
            m_script = m_makeScript(m_coopSleepHandle);
            m_script.m_host = this;
            Run("state_entry");
        }

        public void Rez()
        {
            Run("on_rez", new LSL_Types.LSLInteger(0));
        }

        /// <summary>
        /// Says the message on the channel; only the script's listener hears it.
        /// </summary>
        public void Chat(int channel, string name, string id, string message)
        {
            if (channel == ListenChannel)
            {
                Run("listen", new LSL_Types.LSLInteger(channel), new LSL_Types.LSLString(name), new LSL_Types.LSLString(id), new LSL_Types.LSLString(message));
            }
        }

        /// <summary>
        /// Runs the handler named default_event_ + the event's name. A reset inside it removes the
        /// listener and starts a fresh script object; the prims keep their alphas.
        /// </summary>
        private void Run(string eventName, params object[] args)
        {
            try
            {
                m_script.GetType().GetMethod("default_event_" + eventName)?.Invoke(m_script, args);
            }
            catch (TargetInvocationException e) when (e.InnerException is ScriptResetException)
            {
                ListenChannel = null;
                Start();
            }
        }
    }
}
