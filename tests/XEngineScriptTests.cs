/*
 * The tests build a host with a 31-link linkset running the script, speak commands to it as the
 * owner, and compare the faces at alpha 0 with an expected list. Hidden reads every face in
 * link-then-face order, and Faces builds the whole-link lists in that same order, so Assert.Equal
 * can compare the lists item by item.
 */
using System.Collections.Generic;
using System.Linq;
using OpenSim.Region.ScriptEngine.XEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test a job of the script, run in the stand-in host as the example joins them.
    /// </summary>
    public class XEngineScriptTests
    {
        private const string Owner = "01234567-89ab-cdef-0123-456789aba1b2";
        /// <summary>
        /// The tests expect the script to choose this channel when started with the Owner key
        /// above.
        /// </summary>
        private const int Channel = 662305;
        private const int Links = 31;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with fresh alphas of 1
        /// and a freshly started script.
        /// </summary>
        private readonly ScriptHost host = new ScriptHost(Owner, Links, h => new SecondLife.XEngineScript(h));

        public XEngineScriptTests()
        {
            host.Start();
        }

        private void Say(string message)
        {
            host.Chat(Channel, "Owner", Owner, message);
        }

        /// <summary>
        /// Every face at alpha 0, as "link.face", in link and face order.
        /// </summary>
        private List<string> Hidden()
        {
            List<string> hidden = new List<string>();
            for (int link = 1; link <= Links; link++)
            {
                for (int face = 0; face < 8; face++)
                {
                    if (host.Alpha(link, face) == 0)
                    {
                        hidden.Add(link + "." + face);
                    }
                }
            }
            return hidden;
        }

        /// <summary>
        /// Faces(2, 5) gives "2.0" to "2.7" and then "5.0" to "5.7".
        /// </summary>
        private static List<string> Faces(params int[] links)
        {
            return links.SelectMany(link => Enumerable.Range(0, 8).Select(face => link + "." + face)).ToList();
        }

        [Fact]
        public void StartListensOnTheChannelFromTheOwnerKey()
        {
            Assert.Equal(Channel, host.ListenChannel);
            // The host runs listen only for the listener's channel, so chat on channel 0 hides
            // nothing.
            host.Chat(0, "Owner", Owner, "BRUST");
            Assert.Empty(Hidden());
        }

        [Fact]
        public void FaceCommandTogglesItsFacesOnly()
        {
            Say("BRUST");
            Assert.Equal(new[] { "13.1", "13.5" }, Hidden());
            Say("BRUST");
            Assert.Empty(Hidden());
            // Lowercase text and unknown commands are expected to change nothing.
            Say("brust");
            Say("no such command");
            Assert.Empty(Hidden());
        }

        [Fact]
        public void WholeLinkCommandsToggleEveryFace()
        {
            Say("r1");
            Assert.Equal(Faces(15), Hidden());
            Say("r1");
            Assert.Empty(Hidden());
            Say("feet");
            Assert.Equal(Faces(27), Hidden());
            Say("feet");
            Assert.Empty(Hidden());
        }

        [Fact]
        public void GroupCommandTogglesItsLinksWhateverTheSmallerFlagsSay()
        {
            Say("upperbody");
            Assert.Equal(Faces(2, 5, 6, 8, 9, 10, 11, 12, 13, 14, 15, 20), Hidden());
            Say("upperbody");
            Say("bmitte");
            Assert.Equal(new[] { "13.3" }, Hidden());
            // After a group toggle, the next bmitte is expected to leave nothing hidden rather
            // than hide face 13.3 again.
            Say("upperbody");
            Say("upperbody");
            Assert.Empty(Hidden());
            Say("bmitte");
            Assert.Empty(Hidden());
        }

        [Fact]
        public void ResetTogglesTheWholeLinkset()
        {
            Say("reset");
            Assert.Equal(Faces(Enumerable.Range(1, Links).ToArray()), Hidden());
            Say("reset");
            Assert.Empty(Hidden());
        }

        [Fact]
        public void RezRestartsTheScriptAndKeepsTheAlphas()
        {
            Say("BRUST");
            // After on_rez, the first BRUST leaves the already hidden faces hidden and the second
            // BRUST shows them.
            host.Rez();
            Assert.Equal(new[] { "13.1", "13.5" }, Hidden());
            Assert.Equal(Channel, host.ListenChannel);
            Say("BRUST");
            Assert.Equal(new[] { "13.1", "13.5" }, Hidden());
            Say("BRUST");
            Assert.Empty(Hidden());
        }
    }
}
