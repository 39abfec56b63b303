using System;
using System.Linq;
using OpenSim.Region.ScriptEngine.XEngine;

namespace Example
{
    /// <summary>
    /// Plays the host: loads the script into the stand-in engine with a 31-link linkset owned by
    /// the key given, then hands it chat typed on standard input. "/channel message" says the
    /// message on that channel, "rez" rezzes the linkset again, and any other line is said on
    /// channel 0. After each line it prints each link whose alphas changed.
    /// </summary>
    public static class Program
    {
        private const int Links = 31;

        public static void Main(string[] args)
        {
            ScriptHost host = new ScriptHost(args[0], Links, h => new SecondLife.XEngineScript(h));
            host.Start();
            Console.WriteLine("listening on channel " + host.ListenChannel);
            string[] shown = Faces(host);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                int space = line.IndexOf(' ');
                int channel;
                if (line == "rez")
                {
                    host.Rez();
                }
                else if (line.StartsWith("/") && space > 1 && int.TryParse(line.Substring(1, space - 1), out channel))
                {
                    host.Chat(channel, "Owner", args[0], line.Substring(space + 1));
                }
                else
                {
                    host.Chat(0, "Owner", args[0], line);
                }
                string[] now = Faces(host);
                for (int link = 1; link <= Links; link++)
                {
                    if (now[link - 1] != shown[link - 1])
                    {
                        Console.WriteLine("link " + link + ": " + now[link - 1]);
                    }
                }
                shown = now;
            }
        }

        /// <summary>
        /// The eight face alphas of every link, one line a link.
        /// </summary>
        private static string[] Faces(ScriptHost host)
        {
            return Enumerable.Range(1, Links).Select(link => string.Join(" ", Enumerable.Range(0, 8).Select(face => host.Alpha(link, face)))).ToArray();
        }
    }
}
