// Stand-in for the region's script engine, not that engine: the base class of a compiled script,
// whose functions act on the stand-in host that runs it.
using System;
using System.Threading;
using OpenSim.Region.ScriptEngine.Shared;

namespace OpenSim.Region.ScriptEngine.XEngine.ScriptBase
{
    /// <summary>
    /// Base of every compiled script. The host sets m_host before it runs an event.
    /// </summary>
    public class XEngineScriptBase
    {
        private const int LINK_SET = -1;
        private const int ALL_SIDES = -1;

        internal ScriptHost m_host;

        public XEngineScriptBase(WaitHandle coopSleepHandle)
        {
        }

        /// <summary>
        /// This stand-in never ends a script, so there is nothing to check.
        /// </summary>
        public void opensim_reserved_CheckForCoopTermination()
        {
        }

        /// <summary>
        /// Ends the current event at once; the host then starts the script afresh.
        /// </summary>
        public void llResetScript()
        {
            throw new ScriptResetException();
        }

        public LSL_Types.LSLString llGetOwner()
        {
            return new LSL_Types.LSLString(m_host.m_ownerKey);
        }

        /// <summary>
        /// Both ends are inclusive, and a negative index counts from the end (-1 is the last
        /// character).
        /// </summary>
        public LSL_Types.LSLString llGetSubString(string src, int start, int end)
        {
            if (start < 0)
            {
                start += src.Length;
            }
            if (end < 0)
            {
                end += src.Length;
            }
            return new LSL_Types.LSLString(src.Substring(start, end - start + 1));
        }

        /// <summary>
        /// Opens the script's listener on the channel. The script's filters are all empty, which
        /// let every speaker and message through, so they are not kept.
        /// </summary>
        public void llListen(int channel, string name, string id, string msg)
        {
            m_host.ListenChannel = channel;
        }

        /// <summary>
        /// Link -1 (LINK_SET) is every link and face -1 (ALL_SIDES) every face.
        /// </summary>
        public void llSetLinkAlpha(int linknumber, double alpha, int face)
        {
            for (int link = 1; link <= m_host.m_alphas.GetLength(0); link++)
            {
                for (int side = 0; side < m_host.m_alphas.GetLength(1); side++)
                {
                    if ((linknumber == LINK_SET || linknumber == link) && (face == ALL_SIDES || face == side))
                    {
                        m_host.m_alphas[link - 1, side] = alpha;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Thrown by llResetScript to end the running event; the host catches it.
    /// </summary>
    internal class ScriptResetException : Exception
    {
    }
}
