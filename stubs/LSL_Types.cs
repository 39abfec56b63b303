// Stand-in for the region's script engine, not that engine: the script language's value types,
// with only what the compiled script uses.
using System;
using System.Globalization;

namespace OpenSim.Region.ScriptEngine.Shared
{
    /// <summary>
    /// Holds the script language's value types.
    /// </summary>
    public class LSL_Types
    {
        /// <summary>
        /// The script language's integer.
        /// </summary>
        public struct LSLInteger
        {
            public int value;

            public LSLInteger(int i)
            {
                value = i;
            }

            public static implicit operator LSLInteger(int i)
            {
                return new LSLInteger(i);
            }

            public static explicit operator int(LSLInteger i)
            {
                return i.value;
            }

            /// <summary>
            /// The script language's cast from text: a leading 0x reads as hexadecimal, and text
            /// that reads as no number gives 0.
            /// </summary>
            public static explicit operator LSLInteger(string s)
            {
                int i;
                if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    int.TryParse(s.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out i);
                }
                else
                {
                    int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
                }
                return new LSLInteger(i);
            }

            public static bool operator ==(LSLInteger i1, LSLInteger i2)
            {
                return i1.value == i2.value;
            }

            public static bool operator !=(LSLInteger i1, LSLInteger i2)
            {
                return i1.value != i2.value;
            }

            public override bool Equals(object o)
            {
                return o is LSLInteger i && i.value == value;
            }

            public override int GetHashCode()
            {
                return value;
            }
        }

        /// <summary>
        /// The script language's string.
        /// </summary>
        public struct LSLString
        {
            public string m_string;

            public LSLString(string s)
            {
                m_string = s;
            }

            public static explicit operator string(LSLString s)
            {
                return s.m_string;
            }

            public static LSLString operator +(LSLString s1, LSLString s2)
            {
                return new LSLString(s1.m_string + s2.m_string);
            }

            public static bool operator ==(LSLString s1, string s2)
            {
                return s1.m_string == s2;
            }

            public static bool operator !=(LSLString s1, string s2)
            {
                return s1.m_string != s2;
            }

            public override bool Equals(object o)
            {
                return o is LSLString s && s.m_string == m_string;
            }

            public override int GetHashCode()
            {
                return m_string == null ? 0 : m_string.GetHashCode();
            }
        }
    }
}
