/*
 * Toggles the transparency of single faces and of whole links in the linked object that holds this
 * script, driven by text commands heard on a chat channel derived from the owner's key. A rez
 * resets the script, which puts every flag back to 1 and makes state entry compute the channel
 * again and open a new listener. The listen handler tests the message against each command text in
 * turn. A matching command reads its own flag: at 1 it sets alpha 0 on its faces, at 0 it sets
 * alpha 1, and then it flips the flag. Each command has its own flag, so whole-link commands such
 * as "upperbody" leave the flags of the per-face commands on those links unchanged.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class XEngineScript : OpenSim.Region.ScriptEngine.XEngine.ScriptBase.XEngineScriptBase
    {
        /// <summary>
        /// Chat channel for the listener. It is assigned only in state entry from the owner key and
        /// read only when the listener is opened. Inside the listen handler a parameter with the
        /// same name hides this field.
        /// </summary>
        private LSL_Types.LSLInteger Chan = 0;
        /// <summary>
        /// Each switch flag below belongs to one command text and records whether that command last
        /// left its faces shown (1) or hidden (0). All of them start at 1 and hold only 0 or 1.
        /// This one belongs to "BRUST", which covers faces 1 and 5 of link 13.
        /// </summary>
        private LSL_Types.LSLInteger switch_brust = 1;
        /// <summary>
        /// Flag for "binnen", which covers faces 2 and 4 of link 13.
        /// </summary>
        private LSL_Types.LSLInteger switch_binnen = 1;
        /// <summary>
        /// Flag for "bmitte", which covers face 3 of link 13 on its own.
        /// </summary>
        private LSL_Types.LSLInteger switch_bmitte = 1;
        /// <summary>
        /// Flag for "bmo", which covers faces 2 and 5 of link 11.
        /// </summary>
        private LSL_Types.LSLInteger switch_bmo = 1;
        /// <summary>
        /// Flag for "b_blau", which covers faces 3 and 4 of link 11.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_blau = 1;
        /// <summary>
        /// Flag for "b_rot", which covers faces 6 and 7 of link 13. With "bauch", "BRUST", "binnen"
        /// and "bmitte" it completes all eight faces, 0 to 7, of that link.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_rot = 1;
        /// <summary>
        /// Flag for "b_gruen", which covers face 4 of link 12.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_gruen = 1;
        /// <summary>
        /// Flag for "b_pink", which covers face 3 of link 12.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_pink = 1;
        /// <summary>
        /// Flag for "b_gelb", which covers faces 4 and 5 of link 5.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_gelb = 1;
        /// <summary>
        /// Flag for "b_brown", which covers faces 2 and 5 of link 12.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_brown = 1;
        /// <summary>
        /// Flag for "b_orange", which covers faces 3 and 4 of link 6.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_orange = 1;
        /// <summary>
        /// Flag for "b_rot2", which covers faces 1 and 6 of link 11.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_rot2 = 1;
        /// <summary>
        /// Flag for "b_gruen2", which covers faces 1 and 6 of link 12. With "s1", "b_brown",
        /// "b_pink" and "b_gruen" this covers all eight faces of link 12.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_gruen2 = 1;
        /// <summary>
        /// Flag for "b_gelb2", which covers faces 2 and 5 of link 6.
        /// </summary>
        private LSL_Types.LSLInteger switch_b_gelb2 = 1;
        /// <summary>
        /// Flag for "s1", which covers faces 0 and 7 of link 12.
        /// </summary>
        private LSL_Types.LSLInteger switch_s1 = 1;
        /// <summary>
        /// Flag for "s2", which covers faces 0 and 7 of link 6. With "s3", "b_gelb2" and "b_orange"
        /// it completes link 6.
        /// </summary>
        private LSL_Types.LSLInteger switch_s2 = 1;
        /// <summary>
        /// Flag for "s3", which covers faces 1 and 6 of link 6.
        /// </summary>
        private LSL_Types.LSLInteger switch_s3 = 1;
        /// <summary>
        /// Flag for "s4", which covers faces 0 and 7 of link 11. With "b_rot2", "bmo" and "b_blau"
        /// it completes link 11.
        /// </summary>
        private LSL_Types.LSLInteger switch_s4 = 1;
        /// <summary>
        /// Flag for "s5", which covers faces 3 and 7 of link 5.
        /// </summary>
        private LSL_Types.LSLInteger switch_s5 = 1;
        /// <summary>
        /// Flag for "s6", which covers faces 2 and 6 of link 5. With "bauch1", "s5" and "b_gelb" it
        /// completes link 5.
        /// </summary>
        private LSL_Types.LSLInteger switch_s6 = 1;
        /// <summary>
        /// Flags "s7" to "s14" each cover one face on both links 4 and 7. The face number counts
        /// down from 7 for "s7" to 0 for "s14".
        /// </summary>
        private LSL_Types.LSLInteger switch_s7 = 1;
        /// <summary>
        /// Flag for "s8", which covers face 6 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s8 = 1;
        /// <summary>
        /// Flag for "s9", which covers face 5 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s9 = 1;
        /// <summary>
        /// Flag for "s10", which covers face 4 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s10 = 1;
        /// <summary>
        /// Flag for "s11", which covers face 3 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s11 = 1;
        /// <summary>
        /// Flag for "s12", which covers face 2 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s12 = 1;
        /// <summary>
        /// Flag for "s13", which covers face 1 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s13 = 1;
        /// <summary>
        /// Flag for "s14", which covers face 0 of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_s14 = 1;
        /// <summary>
        /// Flags "s15" to "s22" each cover one face on both links 18 and 17. The face number counts
        /// down from 7 for "s15" to 0 for "s22".
        /// </summary>
        private LSL_Types.LSLInteger switch_s15 = 1;
        /// <summary>
        /// Flag for "s16", which covers face 6 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s16 = 1;
        /// <summary>
        /// Flag for "s17", which covers face 5 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s17 = 1;
        /// <summary>
        /// Flag for "s18", which covers face 4 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s18 = 1;
        /// <summary>
        /// Flag for "s19", which covers face 3 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s19 = 1;
        /// <summary>
        /// Flag for "s20", which covers face 2 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s20 = 1;
        /// <summary>
        /// Flag for "s21", which covers face 1 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s21 = 1;
        /// <summary>
        /// Flag for "s22", which covers face 0 of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_s22 = 1;
        /// <summary>
        /// Flag for "hand", which covers face 0 of links 19 and 3.
        /// </summary>
        private LSL_Types.LSLInteger switch_hand = 1;
        /// <summary>
        /// Flag for "hals", which covers face 2 of link 16.
        /// </summary>
        private LSL_Types.LSLInteger switch_hals = 1;
        /// <summary>
        /// Flag for "hals2", which covers face 1 of link 16.
        /// </summary>
        private LSL_Types.LSLInteger switch_hals2 = 1;
        /// <summary>
        /// Flag for "hals3", which covers face 0 of link 16.
        /// </summary>
        private LSL_Types.LSLInteger switch_hals3 = 1;
        /// <summary>
        /// Flag for "hals4". Unlike the other "hals" commands it covers every face of link 31.
        /// </summary>
        private LSL_Types.LSLInteger switch_hals4 = 1;
        /// <summary>
        /// Flag for "leg", which covers every face of links 23 and 21.
        /// </summary>
        private LSL_Types.LSLInteger switch_leg = 1;
        /// <summary>
        /// Flag for "leg2", which covers every face of links 24 and 22.
        /// </summary>
        private LSL_Types.LSLInteger switch_leg2 = 1;
        /// <summary>
        /// First of two flags read for the text "feet". It covers every face of link 27.
        /// </summary>
        private LSL_Types.LSLInteger switch_feet = 1;
        /// <summary>
        /// Flag for "arsch", which covers every face of link 28.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch = 1;
        /// <summary>
        /// Flag for "r1", which covers every face of link 15.
        /// </summary>
        private LSL_Types.LSLInteger switch_r1 = 1;
        /// <summary>
        /// Flag for "r2", which covers every face of link 10.
        /// </summary>
        private LSL_Types.LSLInteger switch_r2 = 1;
        /// <summary>
        /// Flag for "r3", which covers every face of link 14.
        /// </summary>
        private LSL_Types.LSLInteger switch_r3 = 1;
        /// <summary>
        /// Flag for "r4", which covers every face of link 2.
        /// </summary>
        private LSL_Types.LSLInteger switch_r4 = 1;
        /// <summary>
        /// Flag for "r5", which covers every face of link 20.
        /// </summary>
        private LSL_Types.LSLInteger switch_r5 = 1;
        /// <summary>
        /// Flag for "bauch", which covers face 0 of link 13.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch = 1;
        /// <summary>
        /// Flag for "bauch1", which covers faces 0 and 1 of link 5.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch1 = 1;
        /// <summary>
        /// Flag for "bauch2", which covers faces 4 and 7 of link 8.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch2 = 1;
        /// <summary>
        /// Flag for "bauch3", which covers faces 0 and 3 of link 8.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch3 = 1;
        /// <summary>
        /// Flag for "bauch4", which covers faces 0 and 3 of link 9.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch4 = 1;
        /// <summary>
        /// Flag for "bauch5", which covers faces 4 and 7 of link 9.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch5 = 1;
        /// <summary>
        /// Flag for "bauch6", which covers face 6 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch6 = 1;
        /// <summary>
        /// Flag for "bauch7", which covers face 4 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch7 = 1;
        /// <summary>
        /// Flag for "bauch8", which covers face 2 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch8 = 1;
        /// <summary>
        /// Flag for "bauch9", which covers face 0 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch9 = 1;
        /// <summary>
        /// Flag for "bauch10", which covers face 6 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch10 = 1;
        /// <summary>
        /// Flag for "bauch11", which covers face 4 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch11 = 1;
        /// <summary>
        /// Flag for "bauch12", which covers face 2 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch12 = 1;
        /// <summary>
        /// Flag for "bauch13", which covers face 1 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch13 = 1;
        /// <summary>
        /// Flag for "bauch14", which covers face 0 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch14 = 1;
        /// <summary>
        /// Flag for "bauch15", which covers face 3 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch15 = 1;
        /// <summary>
        /// Flag for "bauch16", which covers face 5 of link 26.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch16 = 1;
        /// <summary>
        /// Flag for "bauch17", which covers face 7 of link 26. "bauch10" to "bauch17" together
        /// cover all eight faces of that link.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch17 = 1;
        /// <summary>
        /// Flag for "bauch18", which covers face 1 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch18 = 1;
        /// <summary>
        /// Flag for "bauch19", which covers face 3 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch19 = 1;
        /// <summary>
        /// Flag for "bauch20", which covers face 5 of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch20 = 1;
        /// <summary>
        /// Flag for "bauch21", which covers face 7 of link 25. With "bauch6" to "bauch9" and
        /// "bauch18" to "bauch20" it covers all eight faces of link 25.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch21 = 1;
        /// <summary>
        /// Flag for "bauch22", which covers faces 5 and 6 of link 8.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch22 = 1;
        /// <summary>
        /// Flag for "bauch23", which covers faces 1 and 2 of link 8. With "bauch2", "bauch3" and
        /// "bauch22" it completes link 8.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch23 = 1;
        /// <summary>
        /// Flag for "bauch24", which covers faces 1 and 2 of link 9.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch24 = 1;
        /// <summary>
        /// Flag for "bauch25", which covers faces 5 and 6 of link 9. With "bauch4", "bauch5" and
        /// "bauch24" it completes link 9.
        /// </summary>
        private LSL_Types.LSLInteger switch_bauch25 = 1;
        /// <summary>
        /// Flag for "neck", which covers face 4 of link 16.
        /// </summary>
        private LSL_Types.LSLInteger switch_neck = 1;
        /// <summary>
        /// Flag for "neck1", which covers faces 5 and 3 of link 16.
        /// </summary>
        private LSL_Types.LSLInteger switch_neck1 = 1;
        /// <summary>
        /// Flags "arsch2" to "arsch9" each cover one face of link 29 and between them reach faces 0
        /// to 7. This one covers face 6.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch2 = 1;
        /// <summary>
        /// Flag for "arsch3", which covers face 4 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch3 = 1;
        /// <summary>
        /// Flag for "arsch4", which covers face 2 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch4 = 1;
        /// <summary>
        /// Flag for "arsch5", which covers face 0 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch5 = 1;
        /// <summary>
        /// Flag for "arsch6", which covers face 7 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch6 = 1;
        /// <summary>
        /// Flag for "arsch7", which covers face 5 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch7 = 1;
        /// <summary>
        /// Flag for "arsch8", which covers face 3 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch8 = 1;
        /// <summary>
        /// Flag for "arsch9", which covers face 1 of link 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_arsch9 = 1;
        /// <summary>
        /// Flag for "handnail1", which covers face 4 of links 19 and 3.
        /// </summary>
        private LSL_Types.LSLInteger switch_handnail1 = 1;
        private LSL_Types.LSLInteger switch_handnail2 = 1;
        /// <summary>
        /// Flag for "feetnail", which covers every face of link 30.
        /// </summary>
        private LSL_Types.LSLInteger switch_feetnail = 1;
        /// <summary>
        /// Flag for "reset", which covers every face of every link in the set.
        /// </summary>
        private LSL_Types.LSLInteger switch_reset = 1;
        /// <summary>
        /// Flag for "upperbody", which covers every face of twelve links: 12, 6, 11, 5, 13, 8, 9,
        /// 15, 10, 14, 2 and 20.
        /// </summary>
        private LSL_Types.LSLInteger switch_upperbody = 1;
        /// <summary>
        /// Flag for "lowerbody", which covers every face of links 25, 26, 23, 21, 24, 22, 29 and
        /// 28.
        /// </summary>
        private LSL_Types.LSLInteger switch_lowerbody = 1;
        /// <summary>
        /// Flag for "upperarms", which covers every face of links 4 and 7.
        /// </summary>
        private LSL_Types.LSLInteger switch_upperarms = 1;
        /// <summary>
        /// Flag for "lowerarms", which covers every face of links 18 and 17.
        /// </summary>
        private LSL_Types.LSLInteger switch_lowerarms = 1;
        /// <summary>
        /// Flag for "assalpha", which covers every face of links 29 and 28.
        /// </summary>
        private LSL_Types.LSLInteger switch_assalpha = 1;
        /// <summary>
        /// Second flag read for the text "feet", also on link 27. Both feet flags start at 1 and
        /// flip in the same call, so they always hold the same value.
        /// </summary>
        private LSL_Types.LSLInteger switch_feet27 = 1;
        /// <summary>
        /// Flag for "hands", which covers every face of links 3 and 19.
        /// </summary>
        private LSL_Types.LSLInteger switch_hands = 1;
        /// <summary>
        /// Flag for "pelvis", which covers every face of links 25, 26, 28 and 29.
        /// </summary>
        private LSL_Types.LSLInteger switch_pelvis = 1;
        /// <summary>
        /// Flag for "upleg", which covers every face of links 21 and 23.
        /// </summary>
        private LSL_Types.LSLInteger switch_upleg = 1;
        /// <summary>
        /// Flag for "lowleg", which covers every face of links 22 and 24.
        /// </summary>
        private LSL_Types.LSLInteger switch_lowleg = 1;
        /// <summary>
        /// Hands the wait handle straight to the base class. All other state comes from the field
        /// initialisers above.
        /// </summary>
        public XEngineScript(System.Threading.WaitHandle coopSleepHandle) : base(coopSleepHandle) { }

        /// <summary>
        /// Runs when the object is rezzed. The rez parameter is not read.
        /// </summary>
        public void default_event_on_rez(LSL_Types.LSLInteger Dummy)
        {
            // Every handler in this class calls this base check before doing any of its own work.
            base.opensim_reserved_CheckForCoopTermination();
            // A reset runs every field initialiser again, so all flags return to 1, and state
            // entry runs again, recomputing Chan for the current owner and opening a new listener.
            // Face alpha belongs to the prims and stays as it was. If "feet" had hidden link 27
            // before, the first "feet" after the rez sets alpha 0 again with no visible change,
            // and only the second one shows it.
            base.llResetScript();
        }

        /// <summary>
        /// Runs after every reset, including the one started by on rez. It is the only place where
        /// Chan is assigned and the listener opened.
        /// </summary>
        public void default_event_state_entry()
        {
            base.opensim_reserved_CheckForCoopTermination();
            // The last four characters of the owner key's text are taken with negative indices,
            // which count from the end. They get the prefix "0x" before the expression is
            // converted to the integer channel. The result depends only on the owner key, so it is
            // the same after every reset for one owner.
            Chan = (LSL_Types.LSLInteger)((string)(new LSL_Types.LSLString("0x") + base.llGetSubString((string)base.llGetOwner(), (int)(-4), (int)(-1))) + 1);
            // The listen handle is not stored, so this listener stays open until the next script
            // reset removes it.
            base.llListen((int)Chan, (string) (new LSL_Types.LSLString("")), (string) (new LSL_Types.LSLString("")), (string) (new LSL_Types.LSLString("")));
        }

        /// <summary>
        /// Every command is a separate if with no else, so each message is tested against all
        /// texts. A text that matches none changes nothing. The Name and ID parameters are not
        /// read, and the Chan parameter hides the field of the same name.
        /// </summary>
        public void default_event_listen(LSL_Types.LSLInteger Chan, LSL_Types.LSLString Name, LSL_Types.LSLString ID, LSL_Types.LSLString Msg)
        {
            base.opensim_reserved_CheckForCoopTermination();
            // Only the exact text "BRUST" in capitals matches here, while every other command text
            // is lower case. Link 13 is also hidden whole by "upperbody", and that command leaves
            // switch_brust unchanged.
            if (Msg == (string)(new LSL_Types.LSLString("BRUST")))
            {
                // After a reset the flag is 1, so the first "BRUST" hides faces 1 and 5 and sets
                // it to 0. The second finds 0 and shows them again, so the command alternates on
                // each message.
                if ((bool)(switch_brust == 1))
                {
                    // Alpha 0 makes a face fully transparent and 1 fully opaque. The third
                    // argument names the face, and -1 further down means all faces of the link.
                    base.llSetLinkAlpha((int)13, (double)0, (int)1);
                    base.llSetLinkAlpha((int)13, (double)0, (int)5);
                    // The flag is flipped only after both faces are set, so it records the state
                    // this command last applied, not what is visible.
                    switch_brust = 0;
                }
                else
                {
                    // The flags hold only 0 or 1, so this inner test passes whenever the one above
                    // failed and adds no further case.
                    if ((bool)(switch_brust == 0))
                    {
                        base.llSetLinkAlpha((int)13, (double)1, (int)1);
                        base.llSetLinkAlpha((int)13, (double)1, (int)5);
                        switch_brust = 1;
                    }
                }
            }

            // Shares link 13 with "BRUST", "bmitte", "b_rot" and "bauch". Each keeps its own flag,
            // so toggling faces 2 and 4 here leaves those commands' next step unchanged.
            if (Msg == (string)(new LSL_Types.LSLString("binnen")))
            {
                if ((bool)(switch_binnen == 1))
                {
                    base.llSetLinkAlpha((int)13, (double)0, (int)2);
                    base.llSetLinkAlpha((int)13, (double)0, (int)4);
                    switch_binnen = 0;
                }
                else
                {
                    if ((bool)(switch_binnen == 0))
                    {
                        base.llSetLinkAlpha((int)13, (double)1, (int)2);
                        base.llSetLinkAlpha((int)13, (double)1, (int)4);
                        switch_binnen = 1;
                    }
                }
            }

            // A single face. "upperbody" can hide face 3 together with the rest of link 13 without
            // touching switch_bmitte. In that case the next "bmitte" sets alpha 0 on a face that
            // is already hidden, and only the following one shows it.
            if (Msg == (string)(new LSL_Types.LSLString("bmitte")))
            {
                if ((bool)(switch_bmitte == 1))
                {
                    base.llSetLinkAlpha((int)13, (double)0, (int)3);
                    switch_bmitte = 0;
                }
                else
                {
                    if ((bool)(switch_bmitte == 0))
                    {
                        base.llSetLinkAlpha((int)13, (double)1, (int)3);
                        switch_bmitte = 1;
                    }
                }
            }

            // Link 11 is also in "upperbody". For example: "upperbody" hides link 11, then "bmo"
            // finds its flag at 1, hides faces 2 and 5 again and sets it to 0. A second "bmo" then
            // shows just those two faces while the rest of link 11 stays hidden.
            if (Msg == (string)(new LSL_Types.LSLString("bmo")))
            {
                if ((bool)(switch_bmo == 1))
                {
                    base.llSetLinkAlpha((int)11, (double)0, (int)2);
                    base.llSetLinkAlpha((int)11, (double)0, (int)5);
                    switch_bmo = 0;
                }
                else
                {
                    if ((bool)(switch_bmo == 0))
                    {
                        base.llSetLinkAlpha((int)11, (double)1, (int)2);
                        base.llSetLinkAlpha((int)11, (double)1, (int)5);
                        switch_bmo = 1;
                    }
                }
            }

            // Faces 3 and 4 of link 11 are the other half of what "bmo" leaves out. The two
            // commands never touch the same face, so their order does not matter.
            if (Msg == (string)(new LSL_Types.LSLString("b_blau")))
            {
                if ((bool)(switch_b_blau == 1))
                {
                    base.llSetLinkAlpha((int)11, (double)0, (int)3);
                    base.llSetLinkAlpha((int)11, (double)0, (int)4);
                    switch_b_blau = 0;
                }
                else
                {
                    if ((bool)(switch_b_blau == 0))
                    {
                        base.llSetLinkAlpha((int)11, (double)1, (int)3);
                        base.llSetLinkAlpha((int)11, (double)1, (int)4);
                        switch_b_blau = 1;
                    }
                }
            }

            // Faces 6 and 7 of link 13. No other per-face command here touches them, but
            // "upperbody" and "reset" can still change them without updating switch_b_rot.
            if (Msg == (string)(new LSL_Types.LSLString("b_rot")))
            {
                if ((bool)(switch_b_rot == 1))
                {
                    base.llSetLinkAlpha((int)13, (double)0, (int)6);
                    base.llSetLinkAlpha((int)13, (double)0, (int)7);
                    switch_b_rot = 0;
                }
                else
                {
                    if ((bool)(switch_b_rot == 0))
                    {
                        base.llSetLinkAlpha((int)13, (double)1, (int)6);
                        base.llSetLinkAlpha((int)13, (double)1, (int)7);
                        switch_b_rot = 1;
                    }
                }
            }

            // A single face, 4, of link 12. It sits next to "b_pink" on face 3, and each keeps a
            // separate flag.
            if (Msg == (string)(new LSL_Types.LSLString("b_gruen")))
            {
                if ((bool)(switch_b_gruen == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, (int)4);
                    switch_b_gruen = 0;
                }
                else
                {
                    if ((bool)(switch_b_gruen == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, (int)4);
                        switch_b_gruen = 1;
                    }
                }
            }

            // A single face, 3, of link 12. Like the other link 12 commands it is overridden by
            // "upperbody" and "reset" without its flag changing.
            if (Msg == (string)(new LSL_Types.LSLString("b_pink")))
            {
                if ((bool)(switch_b_pink == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, (int)3);
                    switch_b_pink = 0;
                }
                else
                {
                    if ((bool)(switch_b_pink == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, (int)3);
                        switch_b_pink = 1;
                    }
                }
            }

            // Faces 4 and 5 of link 5. The rest of link 5 is split among "bauch1", "s5" and "s6",
            // each with its own flag.
            if (Msg == (string)(new LSL_Types.LSLString("b_gelb")))
            {
                if ((bool)(switch_b_gelb == 1))
                {
                    base.llSetLinkAlpha((int)5, (double)0, (int)4);
                    base.llSetLinkAlpha((int)5, (double)0, (int)5);
                    switch_b_gelb = 0;
                }
                else
                {
                    if ((bool)(switch_b_gelb == 0))
                    {
                        base.llSetLinkAlpha((int)5, (double)1, (int)4);
                        base.llSetLinkAlpha((int)5, (double)1, (int)5);
                        switch_b_gelb = 1;
                    }
                }
            }

            // Faces 2 and 5 of link 12. Both faces flip in one call, so they never end up in
            // different states through this command.
            if (Msg == (string)(new LSL_Types.LSLString("b_brown")))
            {
                if ((bool)(switch_b_brown == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, (int)2);
                    base.llSetLinkAlpha((int)12, (double)0, (int)5);
                    switch_b_brown = 0;
                }
                else
                {
                    if ((bool)(switch_b_brown == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, (int)2);
                        base.llSetLinkAlpha((int)12, (double)1, (int)5);
                        switch_b_brown = 1;
                    }
                }
            }

            // Faces 3 and 4 of link 6. "upperbody" hides link 6 whole, after which this command's
            // next step may only set alpha 0 on hidden faces.
            if (Msg == (string)(new LSL_Types.LSLString("b_orange")))
            {
                if ((bool)(switch_b_orange == 1))
                {
                    base.llSetLinkAlpha((int)6, (double)0, (int)3);
                    base.llSetLinkAlpha((int)6, (double)0, (int)4);
                    switch_b_orange = 0;
                }
                else
                {
                    if ((bool)(switch_b_orange == 0))
                    {
                        base.llSetLinkAlpha((int)6, (double)1, (int)3);
                        base.llSetLinkAlpha((int)6, (double)1, (int)4);
                        switch_b_orange = 1;
                    }
                }
            }

            // Faces 1 and 6 of link 11, kept apart from "bmo", "b_blau" and "s4", which cover the
            // remaining faces.
            if (Msg == (string)(new LSL_Types.LSLString("b_rot2")))
            {
                if ((bool)(switch_b_rot2 == 1))
                {
                    base.llSetLinkAlpha((int)11, (double)0, (int)1);
                    base.llSetLinkAlpha((int)11, (double)0, (int)6);
                    switch_b_rot2 = 0;
                }
                else
                {
                    if ((bool)(switch_b_rot2 == 0))
                    {
                        base.llSetLinkAlpha((int)11, (double)1, (int)1);
                        base.llSetLinkAlpha((int)11, (double)1, (int)6);
                        switch_b_rot2 = 1;
                    }
                }
            }

            // Faces 1 and 6 of link 12, the same face pair that "b_rot2" uses on link 11 and "s3"
            // on link 6.
            if (Msg == (string)(new LSL_Types.LSLString("b_gruen2")))
            {
                if ((bool)(switch_b_gruen2 == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, (int)1);
                    base.llSetLinkAlpha((int)12, (double)0, (int)6);
                    switch_b_gruen2 = 0;
                }
                else
                {
                    if ((bool)(switch_b_gruen2 == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, (int)1);
                        base.llSetLinkAlpha((int)12, (double)1, (int)6);
                        switch_b_gruen2 = 1;
                    }
                }
            }

            // Faces 2 and 5 of link 6. This is the same face pair as "bmo" on link 11 and
            // "b_brown" on link 12, but each pair is toggled alone.
            if (Msg == (string)(new LSL_Types.LSLString("b_gelb2")))
            {
                if ((bool)(switch_b_gelb2 == 1))
                {
                    base.llSetLinkAlpha((int)6, (double)0, (int)2);
                    base.llSetLinkAlpha((int)6, (double)0, (int)5);
                    switch_b_gelb2 = 0;
                }
                else
                {
                    if ((bool)(switch_b_gelb2 == 0))
                    {
                        base.llSetLinkAlpha((int)6, (double)1, (int)2);
                        base.llSetLinkAlpha((int)6, (double)1, (int)5);
                        switch_b_gelb2 = 1;
                    }
                }
            }

            // Faces 0 and 7 of link 12. The same pair on links 6 and 11 belongs to "s2" and "s4",
            // so the three must be sent separately to change all three links.
            if (Msg == (string)(new LSL_Types.LSLString("s1")))
            {
                if ((bool)(switch_s1 == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, (int)0);
                    base.llSetLinkAlpha((int)12, (double)0, (int)7);
                    switch_s1 = 0;
                }
                else
                {
                    if ((bool)(switch_s1 == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, (int)0);
                        base.llSetLinkAlpha((int)12, (double)1, (int)7);
                        switch_s1 = 1;
                    }
                }
            }

            // Faces 0 and 7 of link 6, shown or hidden together with no effect on links 12 or 11.
            if (Msg == (string)(new LSL_Types.LSLString("s2")))
            {
                if ((bool)(switch_s2 == 1))
                {
                    base.llSetLinkAlpha((int)6, (double)0, (int)0);
                    base.llSetLinkAlpha((int)6, (double)0, (int)7);
                    switch_s2 = 0;
                }
                else
                {
                    if ((bool)(switch_s2 == 0))
                    {
                        base.llSetLinkAlpha((int)6, (double)1, (int)0);
                        base.llSetLinkAlpha((int)6, (double)1, (int)7);
                        switch_s2 = 1;
                    }
                }
            }

            // Faces 1 and 6 of link 6. With "s2", "b_gelb2" and "b_orange" all eight faces of link
            // 6 have a per-face command.
            if (Msg == (string)(new LSL_Types.LSLString("s3")))
            {
                if ((bool)(switch_s3 == 1))
                {
                    base.llSetLinkAlpha((int)6, (double)0, (int)1);
                    base.llSetLinkAlpha((int)6, (double)0, (int)6);
                    switch_s3 = 0;
                }
                else
                {
                    if ((bool)(switch_s3 == 0))
                    {
                        base.llSetLinkAlpha((int)6, (double)1, (int)1);
                        base.llSetLinkAlpha((int)6, (double)1, (int)6);
                        switch_s3 = 1;
                    }
                }
            }

            // Faces 0 and 7 of link 11. Like the rest of link 11, these are also covered by
            // "upperbody" and "reset".
            if (Msg == (string)(new LSL_Types.LSLString("s4")))
            {
                if ((bool)(switch_s4 == 1))
                {
                    base.llSetLinkAlpha((int)11, (double)0, (int)0);
                    base.llSetLinkAlpha((int)11, (double)0, (int)7);
                    switch_s4 = 0;
                }
                else
                {
                    if ((bool)(switch_s4 == 0))
                    {
                        base.llSetLinkAlpha((int)11, (double)1, (int)0);
                        base.llSetLinkAlpha((int)11, (double)1, (int)7);
                        switch_s4 = 1;
                    }
                }
            }

            // Faces 3 and 7 of link 5, unlike the symmetric pairs used on links 6, 11 and 12.
            if (Msg == (string)(new LSL_Types.LSLString("s5")))
            {
                if ((bool)(switch_s5 == 1))
                {
                    base.llSetLinkAlpha((int)5, (double)0, (int)3);
                    base.llSetLinkAlpha((int)5, (double)0, (int)7);
                    switch_s5 = 0;
                }
                else
                {
                    if ((bool)(switch_s5 == 0))
                    {
                        base.llSetLinkAlpha((int)5, (double)1, (int)3);
                        base.llSetLinkAlpha((int)5, (double)1, (int)7);
                        switch_s5 = 1;
                    }
                }
            }

            // Faces 2 and 6 of link 5. With "s5", "b_gelb" and "bauch1" every face of link 5 is
            // covered once.
            if (Msg == (string)(new LSL_Types.LSLString("s6")))
            {
                if ((bool)(switch_s6 == 1))
                {
                    base.llSetLinkAlpha((int)5, (double)0, (int)2);
                    base.llSetLinkAlpha((int)5, (double)0, (int)6);
                    switch_s6 = 0;
                }
                else
                {
                    if ((bool)(switch_s6 == 0))
                    {
                        base.llSetLinkAlpha((int)5, (double)1, (int)2);
                        base.llSetLinkAlpha((int)5, (double)1, (int)6);
                        switch_s6 = 1;
                    }
                }
            }

            // Links 4 and 7 get the same face in the same call, so the two links stay matched for
            // this face. "upperarms" hides both links whole without reading or changing switch_s7.
            if (Msg == (string)(new LSL_Types.LSLString("s7")))
            {
                if ((bool)(switch_s7 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)7);
                    base.llSetLinkAlpha((int)7, (double)0, (int)7);
                    switch_s7 = 0;
                }
                else
                {
                    if ((bool)(switch_s7 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)7);
                        base.llSetLinkAlpha((int)7, (double)1, (int)7);
                        switch_s7 = 1;
                    }
                }
            }

            // Face 6 on links 4 and 7. The commands "s7" to "s14" step down one face each, so the
            // text number and the face add up to 14.
            if (Msg == (string)(new LSL_Types.LSLString("s8")))
            {
                if ((bool)(switch_s8 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)6);
                    base.llSetLinkAlpha((int)7, (double)0, (int)6);
                    switch_s8 = 0;
                }
                else
                {
                    if ((bool)(switch_s8 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)6);
                        base.llSetLinkAlpha((int)7, (double)1, (int)6);
                        switch_s8 = 1;
                    }
                }
            }

            // Face 5 on links 4 and 7. For example, "upperarms" hides both links, and the next
            // "s9" finds its flag at 1 and sets alpha 0 again. Only a second "s9" shows face 5
            // while the rest of both links stays hidden.
            if (Msg == (string)(new LSL_Types.LSLString("s9")))
            {
                if ((bool)(switch_s9 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)5);
                    base.llSetLinkAlpha((int)7, (double)0, (int)5);
                    switch_s9 = 0;
                }
                else
                {
                    if ((bool)(switch_s9 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)5);
                        base.llSetLinkAlpha((int)7, (double)1, (int)5);
                        switch_s9 = 1;
                    }
                }
            }

            // Face 4 on links 4 and 7, following the same pattern as "s7" to "s14".
            if (Msg == (string)(new LSL_Types.LSLString("s10")))
            {
                if ((bool)(switch_s10 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)4);
                    base.llSetLinkAlpha((int)7, (double)0, (int)4);
                    switch_s10 = 0;
                }
                else
                {
                    if ((bool)(switch_s10 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)4);
                        base.llSetLinkAlpha((int)7, (double)1, (int)4);
                        switch_s10 = 1;
                    }
                }
            }

            // Face 3 on links 4 and 7. Both links are changed in the same call, so they stay in
            // step.
            if (Msg == (string)(new LSL_Types.LSLString("s11")))
            {
                if ((bool)(switch_s11 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)3);
                    base.llSetLinkAlpha((int)7, (double)0, (int)3);
                    switch_s11 = 0;
                }
                else
                {
                    if ((bool)(switch_s11 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)3);
                        base.llSetLinkAlpha((int)7, (double)1, (int)3);
                        switch_s11 = 1;
                    }
                }
            }

            // Face 2 on links 4 and 7, with its own flag apart from the other "s" commands.
            if (Msg == (string)(new LSL_Types.LSLString("s12")))
            {
                if ((bool)(switch_s12 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)2);
                    base.llSetLinkAlpha((int)7, (double)0, (int)2);
                    switch_s12 = 0;
                }
                else
                {
                    if ((bool)(switch_s12 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)2);
                        base.llSetLinkAlpha((int)7, (double)1, (int)2);
                        switch_s12 = 1;
                    }
                }
            }

            // Face 1 on links 4 and 7, the second-to-last face in this series.
            if (Msg == (string)(new LSL_Types.LSLString("s13")))
            {
                if ((bool)(switch_s13 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)1);
                    base.llSetLinkAlpha((int)7, (double)0, (int)1);
                    switch_s13 = 0;
                }
                else
                {
                    if ((bool)(switch_s13 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)1);
                        base.llSetLinkAlpha((int)7, (double)1, (int)1);
                        switch_s13 = 1;
                    }
                }
            }

            // Face 0 on links 4 and 7, the last face in this series. "s7" to "s14" together cover
            // faces 0 to 7 of both links.
            if (Msg == (string)(new LSL_Types.LSLString("s14")))
            {
                if ((bool)(switch_s14 == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, (int)0);
                    base.llSetLinkAlpha((int)7, (double)0, (int)0);
                    switch_s14 = 0;
                }
                else
                {
                    if ((bool)(switch_s14 == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, (int)0);
                        base.llSetLinkAlpha((int)7, (double)1, (int)0);
                        switch_s14 = 1;
                    }
                }
            }

            // Links 18 and 17 get the same face in the same call. "lowerarms" hides both links
            // whole without reading switch_s15, so the two can disagree about what is visible.
            if (Msg == (string)(new LSL_Types.LSLString("s15")))
            {
                if ((bool)(switch_s15 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)7);
                    base.llSetLinkAlpha((int)17, (double)0, (int)7);
                    switch_s15 = 0;
                }
                else
                {
                    if ((bool)(switch_s15 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)7);
                        base.llSetLinkAlpha((int)17, (double)1, (int)7);
                        switch_s15 = 1;
                    }
                }
            }

            // Face 6 on links 18 and 17. The commands "s15" to "s22" step down one face each, so
            // the text number and the face add up to 22.
            if (Msg == (string)(new LSL_Types.LSLString("s16")))
            {
                if ((bool)(switch_s16 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)6);
                    base.llSetLinkAlpha((int)17, (double)0, (int)6);
                    switch_s16 = 0;
                }
                else
                {
                    if ((bool)(switch_s16 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)6);
                        base.llSetLinkAlpha((int)17, (double)1, (int)6);
                        switch_s16 = 1;
                    }
                }
            }

            // Face 5 on links 18 and 17, toggled only by this command, "lowerarms" and "reset".
            if (Msg == (string)(new LSL_Types.LSLString("s17")))
            {
                if ((bool)(switch_s17 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)5);
                    base.llSetLinkAlpha((int)17, (double)0, (int)5);
                    switch_s17 = 0;
                }
                else
                {
                    if ((bool)(switch_s17 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)5);
                        base.llSetLinkAlpha((int)17, (double)1, (int)5);
                        switch_s17 = 1;
                    }
                }
            }

            // Face 4 on links 18 and 17, following the same countdown as the other "s15" to "s22"
            // commands.
            if (Msg == (string)(new LSL_Types.LSLString("s18")))
            {
                if ((bool)(switch_s18 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)4);
                    base.llSetLinkAlpha((int)17, (double)0, (int)4);
                    switch_s18 = 0;
                }
                else
                {
                    if ((bool)(switch_s18 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)4);
                        base.llSetLinkAlpha((int)17, (double)1, (int)4);
                        switch_s18 = 1;
                    }
                }
            }

            // Face 3 on links 18 and 17. Both are changed in the same call.
            if (Msg == (string)(new LSL_Types.LSLString("s19")))
            {
                if ((bool)(switch_s19 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)3);
                    base.llSetLinkAlpha((int)17, (double)0, (int)3);
                    switch_s19 = 0;
                }
                else
                {
                    if ((bool)(switch_s19 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)3);
                        base.llSetLinkAlpha((int)17, (double)1, (int)3);
                        switch_s19 = 1;
                    }
                }
            }

            // Face 2 on links 18 and 17, with its own flag.
            if (Msg == (string)(new LSL_Types.LSLString("s20")))
            {
                if ((bool)(switch_s20 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)2);
                    base.llSetLinkAlpha((int)17, (double)0, (int)2);
                    switch_s20 = 0;
                }
                else
                {
                    if ((bool)(switch_s20 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)2);
                        base.llSetLinkAlpha((int)17, (double)1, (int)2);
                        switch_s20 = 1;
                    }
                }
            }

            // Face 1 on links 18 and 17, the second-to-last face in this series.
            if (Msg == (string)(new LSL_Types.LSLString("s21")))
            {
                if ((bool)(switch_s21 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)1);
                    base.llSetLinkAlpha((int)17, (double)0, (int)1);
                    switch_s21 = 0;
                }
                else
                {
                    if ((bool)(switch_s21 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)1);
                        base.llSetLinkAlpha((int)17, (double)1, (int)1);
                        switch_s21 = 1;
                    }
                }
            }

            // Face 0 on links 18 and 17. With "s15" to "s21" all eight faces of both links are
            // covered.
            if (Msg == (string)(new LSL_Types.LSLString("s22")))
            {
                if ((bool)(switch_s22 == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, (int)0);
                    base.llSetLinkAlpha((int)17, (double)0, (int)0);
                    switch_s22 = 0;
                }
                else
                {
                    if ((bool)(switch_s22 == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, (int)0);
                        base.llSetLinkAlpha((int)17, (double)1, (int)0);
                        switch_s22 = 1;
                    }
                }
            }

            // Face 0 on links 19 and 3. "hands" hides both of these links whole, and "handnail1"
            // works on face 4 of the same links. Each command keeps its own flag.
            if (Msg == (string)(new LSL_Types.LSLString("hand")))
            {
                if ((bool)(switch_hand == 1))
                {
                    base.llSetLinkAlpha((int)19, (double)0, (int)0);
                    base.llSetLinkAlpha((int)3, (double)0, (int)0);
                    switch_hand = 0;
                }
                else
                {
                    if ((bool)(switch_hand == 0))
                    {
                        base.llSetLinkAlpha((int)19, (double)1, (int)0);
                        base.llSetLinkAlpha((int)3, (double)1, (int)0);
                        switch_hand = 1;
                    }
                }
            }

            // Face 2 of link 16. "hals2", "hals3", "neck" and "neck1" cover faces 1, 0, 4, 5 and 3
            // of the same link.
            if (Msg == (string)(new LSL_Types.LSLString("hals")))
            {
                if ((bool)(switch_hals == 1))
                {
                    base.llSetLinkAlpha((int)16, (double)0, (int)2);
                    switch_hals = 0;
                }
                else
                {
                    if ((bool)(switch_hals == 0))
                    {
                        base.llSetLinkAlpha((int)16, (double)1, (int)2);
                        switch_hals = 1;
                    }
                }
            }

            // Face 1 of link 16, toggled independently of the faces next to it.
            if (Msg == (string)(new LSL_Types.LSLString("hals2")))
            {
                if ((bool)(switch_hals2 == 1))
                {
                    base.llSetLinkAlpha((int)16, (double)0, (int)1);
                    switch_hals2 = 0;
                }
                else
                {
                    if ((bool)(switch_hals2 == 0))
                    {
                        base.llSetLinkAlpha((int)16, (double)1, (int)1);
                        switch_hals2 = 1;
                    }
                }
            }

            // Face 0 of link 16. Of the commands shown, only "reset" also changes this face.
            if (Msg == (string)(new LSL_Types.LSLString("hals3")))
            {
                if ((bool)(switch_hals3 == 1))
                {
                    base.llSetLinkAlpha((int)16, (double)0, (int)0);
                    switch_hals3 = 0;
                }
                else
                {
                    if ((bool)(switch_hals3 == 0))
                    {
                        base.llSetLinkAlpha((int)16, (double)1, (int)0);
                        switch_hals3 = 1;
                    }
                }
            }

            // Works on link 31 as a whole (-1 for all faces), not on a face of link 16 like the
            // other "hals" texts.
            if (Msg == (string)(new LSL_Types.LSLString("hals4")))
            {
                if ((bool)(switch_hals4 == 1))
                {
                    base.llSetLinkAlpha((int)31, (double)0, -1);
                    switch_hals4 = 0;
                }
                else
                {
                    if ((bool)(switch_hals4 == 0))
                    {
                        base.llSetLinkAlpha((int)31, (double)1, -1);
                        switch_hals4 = 1;
                    }
                }
            }

            // Every face of links 23 and 21. "lowerbody" and "upleg" cover the same two links with
            // flags of their own. After "leg" has hidden them, "upleg" still finds its flag at 1
            // and sets alpha 0 again.
            if (Msg == (string)(new LSL_Types.LSLString("leg")))
            {
                if ((bool)(switch_leg == 1))
                {
                    base.llSetLinkAlpha((int)23, (double)0, -1);
                    base.llSetLinkAlpha((int)21, (double)0, -1);
                    switch_leg = 0;
                }
                else
                {
                    if ((bool)(switch_leg == 0))
                    {
                        base.llSetLinkAlpha((int)23, (double)1, -1);
                        base.llSetLinkAlpha((int)21, (double)1, -1);
                        switch_leg = 1;
                    }
                }
            }

            // Every face of links 24 and 22, the same pair that "lowleg" uses. "lowerbody" covers
            // them too.
            if (Msg == (string)(new LSL_Types.LSLString("leg2")))
            {
                if ((bool)(switch_leg2 == 1))
                {
                    base.llSetLinkAlpha((int)24, (double)0, -1);
                    base.llSetLinkAlpha((int)22, (double)0, -1);
                    switch_leg2 = 0;
                }
                else
                {
                    if ((bool)(switch_leg2 == 0))
                    {
                        base.llSetLinkAlpha((int)24, (double)1, -1);
                        base.llSetLinkAlpha((int)22, (double)1, -1);
                        switch_leg2 = 1;
                    }
                }
            }

            // The text "feet" is also matched by the block for switch_feet27 further down. One
            // message runs this block and then that one, and both set the same alpha on link 27.
            if (Msg == (string)(new LSL_Types.LSLString("feet")))
            {
                if ((bool)(switch_feet == 1))
                {
                    base.llSetLinkAlpha((int)27, (double)0, -1);
                    switch_feet = 0;
                }
                else
                {
                    if ((bool)(switch_feet == 0))
                    {
                        base.llSetLinkAlpha((int)27, (double)1, -1);
                        switch_feet = 1;
                    }
                }
            }

            // Every face of link 28. "lowerbody", "assalpha" and "pelvis" also cover link 28, each
            // with its own flag. For example, "arsch" and then "pelvis" both hide it, and a second
            // "arsch" shows link 28 while "pelvis" still counts it as hidden.
            if (Msg == (string)(new LSL_Types.LSLString("arsch")))
            {
                if ((bool)(switch_arsch == 1))
                {
                    base.llSetLinkAlpha((int)28, (double)0, -1);
                    switch_arsch = 0;
                }
                else
                {
                    if ((bool)(switch_arsch == 0))
                    {
                        base.llSetLinkAlpha((int)28, (double)1, -1);
                        switch_arsch = 1;
                    }
                }
            }

            // Every face of link 15, which is also in "upperbody".
            if (Msg == (string)(new LSL_Types.LSLString("r1")))
            {
                if ((bool)(switch_r1 == 1))
                {
                    base.llSetLinkAlpha((int)15, (double)0, -1);
                    switch_r1 = 0;
                }
                else
                {
                    if ((bool)(switch_r1 == 0))
                    {
                        base.llSetLinkAlpha((int)15, (double)1, -1);
                        switch_r1 = 1;
                    }
                }
            }

            // Every face of link 10, which is also in "upperbody".
            if (Msg == (string)(new LSL_Types.LSLString("r2")))
            {
                if ((bool)(switch_r2 == 1))
                {
                    base.llSetLinkAlpha((int)10, (double)0, -1);
                    switch_r2 = 0;
                }
                else
                {
                    if ((bool)(switch_r2 == 0))
                    {
                        base.llSetLinkAlpha((int)10, (double)1, -1);
                        switch_r2 = 1;
                    }
                }
            }

            // Every face of link 14, which is also in "upperbody".
            if (Msg == (string)(new LSL_Types.LSLString("r3")))
            {
                if ((bool)(switch_r3 == 1))
                {
                    base.llSetLinkAlpha((int)14, (double)0, -1);
                    switch_r3 = 0;
                }
                else
                {
                    if ((bool)(switch_r3 == 0))
                    {
                        base.llSetLinkAlpha((int)14, (double)1, -1);
                        switch_r3 = 1;
                    }
                }
            }

            // Every face of link 2, which is also in "upperbody".
            if (Msg == (string)(new LSL_Types.LSLString("r4")))
            {
                if ((bool)(switch_r4 == 1))
                {
                    base.llSetLinkAlpha((int)2, (double)0, -1);
                    switch_r4 = 0;
                }
                else
                {
                    if ((bool)(switch_r4 == 0))
                    {
                        base.llSetLinkAlpha((int)2, (double)1, -1);
                        switch_r4 = 1;
                    }
                }
            }

            // Every face of link 20. It is the last link that "upperbody" changes.
            if (Msg == (string)(new LSL_Types.LSLString("r5")))
            {
                if ((bool)(switch_r5 == 1))
                {
                    base.llSetLinkAlpha((int)20, (double)0, -1);
                    switch_r5 = 0;
                }
                else
                {
                    if ((bool)(switch_r5 == 0))
                    {
                        base.llSetLinkAlpha((int)20, (double)1, -1);
                        switch_r5 = 1;
                    }
                }
            }

            // Face 0 of link 13 only. The rest of link 13 belongs to "BRUST", "binnen", "bmitte"
            // and "b_rot".
            if (Msg == (string)(new LSL_Types.LSLString("bauch")))
            {
                if ((bool)(switch_bauch == 1))
                {
                    base.llSetLinkAlpha((int)13, (double)0, (int)0);
                    switch_bauch = 0;
                }
                else
                {
                    if ((bool)(switch_bauch == 0))
                    {
                        base.llSetLinkAlpha((int)13, (double)1, (int)0);
                        switch_bauch = 1;
                    }
                }
            }

            // Faces 0 and 1 of link 5, the part of that link not covered by "b_gelb", "s5" or
            // "s6".
            if (Msg == (string)(new LSL_Types.LSLString("bauch1")))
            {
                if ((bool)(switch_bauch1 == 1))
                {
                    base.llSetLinkAlpha((int)5, (double)0, (int)0);
                    base.llSetLinkAlpha((int)5, (double)0, (int)1);
                    switch_bauch1 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch1 == 0))
                    {
                        base.llSetLinkAlpha((int)5, (double)1, (int)0);
                        base.llSetLinkAlpha((int)5, (double)1, (int)1);
                        switch_bauch1 = 1;
                    }
                }
            }

            // Faces 4 and 7 of link 8. Link 8 is split into four face pairs: this one, "bauch3",
            // "bauch22" and "bauch23".
            if (Msg == (string)(new LSL_Types.LSLString("bauch2")))
            {
                if ((bool)(switch_bauch2 == 1))
                {
                    base.llSetLinkAlpha((int)8, (double)0, (int)4);
                    base.llSetLinkAlpha((int)8, (double)0, (int)7);
                    switch_bauch2 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch2 == 0))
                    {
                        base.llSetLinkAlpha((int)8, (double)1, (int)4);
                        base.llSetLinkAlpha((int)8, (double)1, (int)7);
                        switch_bauch2 = 1;
                    }
                }
            }

            // Faces 0 and 3 of link 8. The matching pair on link 9 belongs to "bauch4".
            if (Msg == (string)(new LSL_Types.LSLString("bauch3")))
            {
                if ((bool)(switch_bauch3 == 1))
                {
                    base.llSetLinkAlpha((int)8, (double)0, (int)0);
                    base.llSetLinkAlpha((int)8, (double)0, (int)3);
                    switch_bauch3 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch3 == 0))
                    {
                        base.llSetLinkAlpha((int)8, (double)1, (int)0);
                        base.llSetLinkAlpha((int)8, (double)1, (int)3);
                        switch_bauch3 = 1;
                    }
                }
            }

            // Faces 0 and 3 of link 9, mirroring "bauch3" on link 8 but with a separate flag.
            if (Msg == (string)(new LSL_Types.LSLString("bauch4")))
            {
                if ((bool)(switch_bauch4 == 1))
                {
                    base.llSetLinkAlpha((int)9, (double)0, (int)0);
                    base.llSetLinkAlpha((int)9, (double)0, (int)3);
                    switch_bauch4 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch4 == 0))
                    {
                        base.llSetLinkAlpha((int)9, (double)1, (int)0);
                        base.llSetLinkAlpha((int)9, (double)1, (int)3);
                        switch_bauch4 = 1;
                    }
                }
            }

            // Faces 4 and 7 of link 9, mirroring "bauch2" on link 8.
            if (Msg == (string)(new LSL_Types.LSLString("bauch5")))
            {
                if ((bool)(switch_bauch5 == 1))
                {
                    base.llSetLinkAlpha((int)9, (double)0, (int)4);
                    base.llSetLinkAlpha((int)9, (double)0, (int)7);
                    switch_bauch5 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch5 == 0))
                    {
                        base.llSetLinkAlpha((int)9, (double)1, (int)4);
                        base.llSetLinkAlpha((int)9, (double)1, (int)7);
                        switch_bauch5 = 1;
                    }
                }
            }

            // Face 6 of link 25. Link 25 is also hidden whole by "lowerbody" and "pelvis", and
            // neither of those changes switch_bauch6.
            if (Msg == (string)(new LSL_Types.LSLString("bauch6")))
            {
                if ((bool)(switch_bauch6 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)6);
                    switch_bauch6 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch6 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)6);
                        switch_bauch6 = 1;
                    }
                }
            }

            // Face 4 of link 25. On link 25 the even faces belong to "bauch6" to "bauch9" and the
            // odd faces to "bauch18" to "bauch21".
            if (Msg == (string)(new LSL_Types.LSLString("bauch7")))
            {
                if ((bool)(switch_bauch7 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)4);
                    switch_bauch7 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch7 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)4);
                        switch_bauch7 = 1;
                    }
                }
            }

            // Face 2 of link 25, toggled on its own.
            if (Msg == (string)(new LSL_Types.LSLString("bauch8")))
            {
                if ((bool)(switch_bauch8 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)2);
                    switch_bauch8 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch8 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)2);
                        switch_bauch8 = 1;
                    }
                }
            }

            // Face 0 of link 25, the last of the even-face commands on that link.
            if (Msg == (string)(new LSL_Types.LSLString("bauch9")))
            {
                if ((bool)(switch_bauch9 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)0);
                    switch_bauch9 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch9 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)0);
                        switch_bauch9 = 1;
                    }
                }
            }

            // Face 6 of link 26. Link 26 is also in "lowerbody" and "pelvis", which leave this
            // flag alone.
            if (Msg == (string)(new LSL_Types.LSLString("bauch10")))
            {
                if ((bool)(switch_bauch10 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)6);
                    switch_bauch10 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch10 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)6);
                        switch_bauch10 = 1;
                    }
                }
            }

            // Face 4 of link 26.
            if (Msg == (string)(new LSL_Types.LSLString("bauch11")))
            {
                if ((bool)(switch_bauch11 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)4);
                    switch_bauch11 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch11 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)4);
                        switch_bauch11 = 1;
                    }
                }
            }

            // Face 2 of link 26.
            if (Msg == (string)(new LSL_Types.LSLString("bauch12")))
            {
                if ((bool)(switch_bauch12 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)2);
                    switch_bauch12 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch12 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)2);
                        switch_bauch12 = 1;
                    }
                }
            }

            // Face 1 of link 26. From here the numbering no longer follows the face order: faces
            // 1, 0, 3, 5 and 7 come next.
            if (Msg == (string)(new LSL_Types.LSLString("bauch13")))
            {
                if ((bool)(switch_bauch13 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)1);
                    switch_bauch13 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch13 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)1);
                        switch_bauch13 = 1;
                    }
                }
            }

            // Face 0 of link 26.
            if (Msg == (string)(new LSL_Types.LSLString("bauch14")))
            {
                if ((bool)(switch_bauch14 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)0);
                    switch_bauch14 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch14 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)0);
                        switch_bauch14 = 1;
                    }
                }
            }

            // Face 3 of link 26.
            if (Msg == (string)(new LSL_Types.LSLString("bauch15")))
            {
                if ((bool)(switch_bauch15 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)3);
                    switch_bauch15 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch15 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)3);
                        switch_bauch15 = 1;
                    }
                }
            }

            // Face 5 of link 26.
            if (Msg == (string)(new LSL_Types.LSLString("bauch16")))
            {
                if ((bool)(switch_bauch16 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)5);
                    switch_bauch16 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch16 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)5);
                        switch_bauch16 = 1;
                    }
                }
            }

            // Face 7 of link 26. This completes all eight faces of that link.
            if (Msg == (string)(new LSL_Types.LSLString("bauch17")))
            {
                if ((bool)(switch_bauch17 == 1))
                {
                    base.llSetLinkAlpha((int)26, (double)0, (int)7);
                    switch_bauch17 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch17 == 0))
                    {
                        base.llSetLinkAlpha((int)26, (double)1, (int)7);
                        switch_bauch17 = 1;
                    }
                }
            }

            // Face 1 of link 25, the first of the odd-face commands on that link.
            if (Msg == (string)(new LSL_Types.LSLString("bauch18")))
            {
                if ((bool)(switch_bauch18 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)1);
                    switch_bauch18 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch18 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)1);
                        switch_bauch18 = 1;
                    }
                }
            }

            // Face 3 of link 25.
            if (Msg == (string)(new LSL_Types.LSLString("bauch19")))
            {
                if ((bool)(switch_bauch19 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)3);
                    switch_bauch19 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch19 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)3);
                        switch_bauch19 = 1;
                    }
                }
            }

            // Face 5 of link 25.
            if (Msg == (string)(new LSL_Types.LSLString("bauch20")))
            {
                if ((bool)(switch_bauch20 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)5);
                    switch_bauch20 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch20 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)5);
                        switch_bauch20 = 1;
                    }
                }
            }

            // Face 7 of link 25. With the even faces from "bauch6" to "bauch9", link 25 is fully
            // covered face by face.
            if (Msg == (string)(new LSL_Types.LSLString("bauch21")))
            {
                if ((bool)(switch_bauch21 == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, (int)7);
                    switch_bauch21 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch21 == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, (int)7);
                        switch_bauch21 = 1;
                    }
                }
            }

            // Faces 5 and 6 of link 8. "upperbody" also hides link 8 whole.
            if (Msg == (string)(new LSL_Types.LSLString("bauch22")))
            {
                if ((bool)(switch_bauch22 == 1))
                {
                    base.llSetLinkAlpha((int)8, (double)0, (int)5);
                    base.llSetLinkAlpha((int)8, (double)0, (int)6);
                    switch_bauch22 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch22 == 0))
                    {
                        base.llSetLinkAlpha((int)8, (double)1, (int)5);
                        base.llSetLinkAlpha((int)8, (double)1, (int)6);
                        switch_bauch22 = 1;
                    }
                }
            }

            // Faces 1 and 2 of link 8, the last pair on that link.
            if (Msg == (string)(new LSL_Types.LSLString("bauch23")))
            {
                if ((bool)(switch_bauch23 == 1))
                {
                    base.llSetLinkAlpha((int)8, (double)0, (int)1);
                    base.llSetLinkAlpha((int)8, (double)0, (int)2);
                    switch_bauch23 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch23 == 0))
                    {
                        base.llSetLinkAlpha((int)8, (double)1, (int)1);
                        base.llSetLinkAlpha((int)8, (double)1, (int)2);
                        switch_bauch23 = 1;
                    }
                }
            }

            // Faces 1 and 2 of link 9, mirroring "bauch23" on link 8.
            if (Msg == (string)(new LSL_Types.LSLString("bauch24")))
            {
                if ((bool)(switch_bauch24 == 1))
                {
                    base.llSetLinkAlpha((int)9, (double)0, (int)1);
                    base.llSetLinkAlpha((int)9, (double)0, (int)2);
                    switch_bauch24 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch24 == 0))
                    {
                        base.llSetLinkAlpha((int)9, (double)1, (int)1);
                        base.llSetLinkAlpha((int)9, (double)1, (int)2);
                        switch_bauch24 = 1;
                    }
                }
            }

            // Faces 5 and 6 of link 9, mirroring "bauch22" on link 8. This completes link 9.
            if (Msg == (string)(new LSL_Types.LSLString("bauch25")))
            {
                if ((bool)(switch_bauch25 == 1))
                {
                    base.llSetLinkAlpha((int)9, (double)0, (int)5);
                    base.llSetLinkAlpha((int)9, (double)0, (int)6);
                    switch_bauch25 = 0;
                }
                else
                {
                    if ((bool)(switch_bauch25 == 0))
                    {
                        base.llSetLinkAlpha((int)9, (double)1, (int)5);
                        base.llSetLinkAlpha((int)9, (double)1, (int)6);
                        switch_bauch25 = 1;
                    }
                }
            }

            // Face 4 of link 16. Link 16 is in none of the group commands except "reset".
            if (Msg == (string)(new LSL_Types.LSLString("neck")))
            {
                if ((bool)(switch_neck == 1))
                {
                    base.llSetLinkAlpha((int)16, (double)0, (int)4);
                    switch_neck = 0;
                }
                else
                {
                    if ((bool)(switch_neck == 0))
                    {
                        base.llSetLinkAlpha((int)16, (double)1, (int)4);
                        switch_neck = 1;
                    }
                }
            }

            // Faces 5 and 3 of link 16, in that order. With "hals" to "hals3" and "neck", faces 0
            // to 5 of that link each have a command here.
            if (Msg == (string)(new LSL_Types.LSLString("neck1")))
            {
                if ((bool)(switch_neck1 == 1))
                {
                    base.llSetLinkAlpha((int)16, (double)0, (int)5);
                    base.llSetLinkAlpha((int)16, (double)0, (int)3);
                    switch_neck1 = 0;
                }
                else
                {
                    if ((bool)(switch_neck1 == 0))
                    {
                        base.llSetLinkAlpha((int)16, (double)1, (int)5);
                        base.llSetLinkAlpha((int)16, (double)1, (int)3);
                        switch_neck1 = 1;
                    }
                }
            }

            // Face 6 of link 29. Link 29 is also hidden whole by "lowerbody", "assalpha" and
            // "pelvis", and none of them changes the "arsch2" to "arsch9" flags.
            if (Msg == (string)(new LSL_Types.LSLString("arsch2")))
            {
                if ((bool)(switch_arsch2 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)6);
                    switch_arsch2 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch2 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)6);
                        switch_arsch2 = 1;
                    }
                }
            }

            // Face 4 of link 29.
            if (Msg == (string)(new LSL_Types.LSLString("arsch3")))
            {
                if ((bool)(switch_arsch3 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)4);
                    switch_arsch3 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch3 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)4);
                        switch_arsch3 = 1;
                    }
                }
            }

            // Face 2 of link 29.
            if (Msg == (string)(new LSL_Types.LSLString("arsch4")))
            {
                if ((bool)(switch_arsch4 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)2);
                    switch_arsch4 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch4 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)2);
                        switch_arsch4 = 1;
                    }
                }
            }

            // Face 0 of link 29. The even faces come first, 6, 4, 2, 0, then the odd ones 7, 5, 3,
            // 1.
            if (Msg == (string)(new LSL_Types.LSLString("arsch5")))
            {
                if ((bool)(switch_arsch5 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)0);
                    switch_arsch5 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch5 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)0);
                        switch_arsch5 = 1;
                    }
                }
            }

            // Face 7 of link 29.
            if (Msg == (string)(new LSL_Types.LSLString("arsch6")))
            {
                if ((bool)(switch_arsch6 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)7);
                    switch_arsch6 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch6 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)7);
                        switch_arsch6 = 1;
                    }
                }
            }

            // Face 5 of link 29.
            if (Msg == (string)(new LSL_Types.LSLString("arsch7")))
            {
                if ((bool)(switch_arsch7 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)5);
                    switch_arsch7 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch7 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)5);
                        switch_arsch7 = 1;
                    }
                }
            }

            // Face 3 of link 29.
            if (Msg == (string)(new LSL_Types.LSLString("arsch8")))
            {
                if ((bool)(switch_arsch8 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)3);
                    switch_arsch8 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch8 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)3);
                        switch_arsch8 = 1;
                    }
                }
            }

            // Face 1 of link 29, the last face of that link to get a per-face command.
            if (Msg == (string)(new LSL_Types.LSLString("arsch9")))
            {
                if ((bool)(switch_arsch9 == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, (int)1);
                    switch_arsch9 = 0;
                }
                else
                {
                    if ((bool)(switch_arsch9 == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, (int)1);
                        switch_arsch9 = 1;
                    }
                }
            }

            // Face 4 of links 19 and 3, the same links that "hand" uses for face 0 and that
            // "hands" hides whole.
            if (Msg == (string)(new LSL_Types.LSLString("handnail1")))
            {
                if ((bool)(switch_handnail1 == 1))
                {
                    base.llSetLinkAlpha((int)19, (double)0, (int)4);
                    base.llSetLinkAlpha((int)3, (double)0, (int)4);
                    switch_handnail1 = 0;
                }
                else
                {
                    if ((bool)(switch_handnail1 == 0))
                    {
                        base.llSetLinkAlpha((int)19, (double)1, (int)4);
                        base.llSetLinkAlpha((int)3, (double)1, (int)4);
                        switch_handnail1 = 1;
                    }
                }
            }

            // Every face of link 30. Of the commands shown, only "reset" also covers this link.
            if (Msg == (string)(new LSL_Types.LSLString("feetnail")))
            {
                if ((bool)(switch_feetnail == 1))
                {
                    base.llSetLinkAlpha((int)30, (double)0, -1);
                    switch_feetnail = 0;
                }
                else
                {
                    if ((bool)(switch_feetnail == 0))
                    {
                        base.llSetLinkAlpha((int)30, (double)1, -1);
                        switch_feetnail = 1;
                    }
                }
            }

            // Link -1 and face -1 reach every face of every link. The first "reset" after a script
            // reset finds the flag at 1 and so sets alpha 0 everywhere, and the next one sets
            // alpha 1 everywhere. No other flag changes. After a hiding "reset", "r1" still finds
            // switch_r1 at 1 and sets alpha 0 on the already hidden link 15.
            if (Msg == (string)(new LSL_Types.LSLString("reset")))
            {
                if ((bool)(switch_reset == 1))
                {
                    base.llSetLinkAlpha(-1, (double)0, -1);
                    switch_reset = 0;
                }
                else
                {
                    if ((bool)(switch_reset == 0))
                    {
                        base.llSetLinkAlpha(-1, (double)1, -1);
                        switch_reset = 1;
                    }
                }
            }

            // Whole-link hide or show for twelve links. It covers every per-face command on links
            // 5, 6, 8, 9, 11, 12 and 13 and the "r1" to "r5" links, but none of their flags. After
            // a hiding "upperbody", a per-face command that is still at 1 only hides again on its
            // next use.
            if (Msg == (string)(new LSL_Types.LSLString("upperbody")))
            {
                // All twelve calls use the same alpha, so after this block the twelve links agree,
                // whatever mix of faces was shown before.
                if ((bool)(switch_upperbody == 1))
                {
                    base.llSetLinkAlpha((int)12, (double)0, -1);
                    base.llSetLinkAlpha((int)6, (double)0, -1);
                    base.llSetLinkAlpha((int)11, (double)0, -1);
                    base.llSetLinkAlpha((int)5, (double)0, -1);
                    base.llSetLinkAlpha((int)13, (double)0, -1);
                    base.llSetLinkAlpha((int)8, (double)0, -1);
                    base.llSetLinkAlpha((int)9, (double)0, -1);
                    base.llSetLinkAlpha((int)15, (double)0, -1);
                    base.llSetLinkAlpha((int)10, (double)0, -1);
                    base.llSetLinkAlpha((int)14, (double)0, -1);
                    base.llSetLinkAlpha((int)2, (double)0, -1);
                    base.llSetLinkAlpha((int)20, (double)0, -1);
                    switch_upperbody = 0;
                }
                else
                {
                    // Showing undoes every earlier per-face hide on these links, so for example
                    // "BRUST" at flag 0 then reports hidden faces that are now visible, and its
                    // next use shows them again without a visible change.
                    if ((bool)(switch_upperbody == 0))
                    {
                        base.llSetLinkAlpha((int)12, (double)1, -1);
                        base.llSetLinkAlpha((int)6, (double)1, -1);
                        base.llSetLinkAlpha((int)11, (double)1, -1);
                        base.llSetLinkAlpha((int)5, (double)1, -1);
                        base.llSetLinkAlpha((int)13, (double)1, -1);
                        base.llSetLinkAlpha((int)8, (double)1, -1);
                        base.llSetLinkAlpha((int)9, (double)1, -1);
                        base.llSetLinkAlpha((int)15, (double)1, -1);
                        base.llSetLinkAlpha((int)10, (double)1, -1);
                        base.llSetLinkAlpha((int)14, (double)1, -1);
                        base.llSetLinkAlpha((int)2, (double)1, -1);
                        base.llSetLinkAlpha((int)20, (double)1, -1);
                        switch_upperbody = 1;
                    }
                }
            }

            // Covers eight links: 25, 26, 23, 21, 24, 22, 29 and 28. These overlap with "leg",
            // "leg2", "arsch", "assalpha", "pelvis", "upleg", "lowleg" and the per-face "bauch"
            // and "arsch" commands. None of those flags is changed here.
            if (Msg == (string)(new LSL_Types.LSLString("lowerbody")))
            {
                // For example, with every flag at 1, "lowerbody" hides link 28 and "assalpha" then
                // hides it again. A second "lowerbody" shows link 28 while switch_assalpha stays
                // at 0, so the next "assalpha" hides it.
                if ((bool)(switch_lowerbody == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, -1);
                    base.llSetLinkAlpha((int)26, (double)0, -1);
                    base.llSetLinkAlpha((int)23, (double)0, -1);
                    base.llSetLinkAlpha((int)21, (double)0, -1);
                    base.llSetLinkAlpha((int)24, (double)0, -1);
                    base.llSetLinkAlpha((int)22, (double)0, -1);
                    base.llSetLinkAlpha((int)29, (double)0, -1);
                    base.llSetLinkAlpha((int)28, (double)0, -1);
                    switch_lowerbody = 0;
                }
                else
                {
                    if ((bool)(switch_lowerbody == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, -1);
                        base.llSetLinkAlpha((int)26, (double)1, -1);
                        base.llSetLinkAlpha((int)23, (double)1, -1);
                        base.llSetLinkAlpha((int)21, (double)1, -1);
                        base.llSetLinkAlpha((int)24, (double)1, -1);
                        base.llSetLinkAlpha((int)22, (double)1, -1);
                        base.llSetLinkAlpha((int)29, (double)1, -1);
                        base.llSetLinkAlpha((int)28, (double)1, -1);
                        switch_lowerbody = 1;
                    }
                }
            }

            // Every face of links 4 and 7, the two links that "s7" to "s14" split face by face.
            if (Msg == (string)(new LSL_Types.LSLString("upperarms")))
            {
                if ((bool)(switch_upperarms == 1))
                {
                    base.llSetLinkAlpha((int)4, (double)0, -1);
                    base.llSetLinkAlpha((int)7, (double)0, -1);
                    switch_upperarms = 0;
                }
                else
                {
                    if ((bool)(switch_upperarms == 0))
                    {
                        base.llSetLinkAlpha((int)4, (double)1, -1);
                        base.llSetLinkAlpha((int)7, (double)1, -1);
                        switch_upperarms = 1;
                    }
                }
            }

            // Every face of links 18 and 17, the two links that "s15" to "s22" split face by face.
            if (Msg == (string)(new LSL_Types.LSLString("lowerarms")))
            {
                if ((bool)(switch_lowerarms == 1))
                {
                    base.llSetLinkAlpha((int)18, (double)0, -1);
                    base.llSetLinkAlpha((int)17, (double)0, -1);
                    switch_lowerarms = 0;
                }
                else
                {
                    if ((bool)(switch_lowerarms == 0))
                    {
                        base.llSetLinkAlpha((int)18, (double)1, -1);
                        base.llSetLinkAlpha((int)17, (double)1, -1);
                        switch_lowerarms = 1;
                    }
                }
            }

            // Every face of links 29 and 28. This pair also belongs to "pelvis" and "lowerbody",
            // and each command keeps its own flag.
            if (Msg == (string)(new LSL_Types.LSLString("assalpha")))
            {
                if ((bool)(switch_assalpha == 1))
                {
                    base.llSetLinkAlpha((int)29, (double)0, -1);
                    base.llSetLinkAlpha((int)28, (double)0, -1);
                    switch_assalpha = 0;
                }
                else
                {
                    if ((bool)(switch_assalpha == 0))
                    {
                        base.llSetLinkAlpha((int)29, (double)1, -1);
                        base.llSetLinkAlpha((int)28, (double)1, -1);
                        switch_assalpha = 1;
                    }
                }
            }

            // The same text as the switch_feet block above, so both blocks run for one message.
            // With both flags at 1, that block hides link 27 and sets switch_feet to 0, then this
            // one sets alpha 0 again and sets switch_feet27 to 0. The next "feet" shows link 27
            // twice in the same way.
            if (Msg == (string)(new LSL_Types.LSLString("feet")))
            {
                if ((bool)(switch_feet27 == 1))
                {
                    base.llSetLinkAlpha((int)27, (double)0, -1);
                    switch_feet27 = 0;
                }
                else
                {
                    if ((bool)(switch_feet27 == 0))
                    {
                        base.llSetLinkAlpha((int)27, (double)1, -1);
                        switch_feet27 = 1;
                    }
                }
            }

            // Every face of links 3 and 19, in the reverse order from "hand". Both calls use the
            // same alpha, so the result is the same.
            if (Msg == (string)(new LSL_Types.LSLString("hands")))
            {
                if ((bool)(switch_hands == 1))
                {
                    base.llSetLinkAlpha((int)3, (double)0, -1);
                    base.llSetLinkAlpha((int)19, (double)0, -1);
                    switch_hands = 0;
                }
                else
                {
                    if ((bool)(switch_hands == 0))
                    {
                        base.llSetLinkAlpha((int)3, (double)1, -1);
                        base.llSetLinkAlpha((int)19, (double)1, -1);
                        switch_hands = 1;
                    }
                }
            }

            // Every face of links 25, 26, 28 and 29, a subset of what "lowerbody" covers, with a
            // separate flag.
            if (Msg == (string)(new LSL_Types.LSLString("pelvis")))
            {
                // For example, "pelvis" hides all four links, and "bauch6" still finds its flag at
                // 1, so it sets alpha 0 on face 6 of link 25 with no visible change.
                if ((bool)(switch_pelvis == 1))
                {
                    base.llSetLinkAlpha((int)25, (double)0, -1);
                    base.llSetLinkAlpha((int)26, (double)0, -1);
                    base.llSetLinkAlpha((int)28, (double)0, -1);
                    base.llSetLinkAlpha((int)29, (double)0, -1);
                    switch_pelvis = 0;
                }
                else
                {
                    if ((bool)(switch_pelvis == 0))
                    {
                        base.llSetLinkAlpha((int)25, (double)1, -1);
                        base.llSetLinkAlpha((int)26, (double)1, -1);
                        base.llSetLinkAlpha((int)28, (double)1, -1);
                        base.llSetLinkAlpha((int)29, (double)1, -1);
                        switch_pelvis = 1;
                    }
                }
            }

            // Every face of links 21 and 23, the same links as "leg" in the reverse order, with a
            // separate flag.
            if (Msg == (string)(new LSL_Types.LSLString("upleg")))
            {
                if ((bool)(switch_upleg == 1))
                {
                    base.llSetLinkAlpha((int)21, (double)0, -1);
                    base.llSetLinkAlpha((int)23, (double)0, -1);
                    switch_upleg = 0;
                }
                else
                {
                    if ((bool)(switch_upleg == 0))
                    {
                        base.llSetLinkAlpha((int)21, (double)1, -1);
                        base.llSetLinkAlpha((int)23, (double)1, -1);
                        switch_upleg = 1;
                    }
                }
            }

            // Every face of links 22 and 24, the same links as "leg2" and also covered by
            // "lowerbody". This is the last test, and nothing follows it in the handler.
            if (Msg == (string)(new LSL_Types.LSLString("lowleg")))
            {
                if ((bool)(switch_lowleg == 1))
                {
                    base.llSetLinkAlpha((int)22, (double)0, -1);
                    base.llSetLinkAlpha((int)24, (double)0, -1);
                    switch_lowleg = 0;
                }
                else
                {
                    if ((bool)(switch_lowleg == 0))
                    {
                        base.llSetLinkAlpha((int)22, (double)1, -1);
                        base.llSetLinkAlpha((int)24, (double)1, -1);
                        switch_lowleg = 1;
                    }
                }
            }
        }
    }
}
