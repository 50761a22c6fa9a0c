/*
 * Builds the text of a patch file that sets per-fighter combat stats and body endurance values,
 * and writes it to the single path in SettingsClass.codeFilePath, replacing whatever was there.
 * ActivateStatsModifier turns user-entered integers into hex fields through CalculateString and
 * emits a block of patch lines for each fighter whose flag is set. The other public methods each
 * write a fixed preset of literal values and take no input. Every entry point follows the same
 * order: delete the existing file, assemble the whole text into the shared static baseCode, then
 * write it in one call as UTF-16. Nothing is appended, so the last method called decides the
 * file's entire content.
 */
using System;
using System.IO;
using UR_pnach_editor.Services;

namespace UR_pnach_editor.Codes
{
    /// <summary>
    /// Holds only static members, so callers run one method per save and need no instance. Each
    /// fighter's fields sit at fixed offsets from its STK address, and the four fighters' blocks
    /// are 0x9750 apart (P1 105A6018, P2 105AF768, P3 105B8EB8, P4 105C2608). A new field therefore
    /// needs the same relative offset in every block and in every preset that should set it.
    /// </summary>
    public class CreatePnach3
    {
        /// <summary>
        /// Shared buffer for the text about to be written. Every method assigns it in full right
        /// before its write, so no content carries from one call to the next; afterwards it holds
        /// the text of the last file written.
        /// </summary>
        private static string baseCode = "";
        /// <summary>
        /// Takes nine values per fighter in the order STK, GRP, RGA, SPA, WPA, TGH, HDE, UBE, LBE,
        /// suffixed by fighter number, then four flags choosing which fighters get a block. Values
        /// for a fighter whose flag is false are never read. The six combat stats are written as
        /// given. Each endurance value is split into a main entry of value / 2 and a balance entry
        /// of value / 4, both by integer division, so the balance is always the main entry halved
        /// and truncated.
        /// </summary>
        public static void ActivateStatsModifier(int STK1, int GRP1, int RGA1, int SPA1, int WPA1, int TGH1, int HDE1, int UBE1, int LBE1, int STK2, int GRP2, int RGA2, int SPA2, int WPA2, int TGH2, int HDE2, int UBE2, int LBE2, int STK3, int GRP3, int RGA3, int SPA3, int WPA3, int TGH3, int HDE3, int UBE3, int LBE3, int STK4, int GRP4, int RGA4, int SPA4, int WPA4, int TGH4, int HDE4, int UBE4, int LBE4, bool modifyP1, bool modifyP2, bool modifyP3, bool modifyP4)
        {
            // Removing the old file first means a run that selects fewer fighters leaves no lines
            // from an earlier run. Nothing here catches exceptions, so a failing delete or write
            // propagates to the caller. A failure after a successful delete leaves the previous
            // content gone.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Each fighter's block starts empty and stays empty when its flag is false, so the
            // final concatenation simply drops that fighter. With all four flags false, the file
            // is still written but holds no patch lines.
            string P1Code = "";
            string P2Code = "";
            string P3Code = "";
            string P4Code = "";

            // Fighter 1 block. Each value becomes a hex field through CalculateString, which pads
            // it to the eight characters of a line's value. For example, STK1 = 1000 gives
            // 000003E8.
            if (modifyP1)
            {
                // Stats are passed to CalculateString unchanged, with no range check here, so any
                // int the caller supplies reaches the file.
                string STK1_string = CalculateString(STK1);
                string GRP1_string = CalculateString(GRP1);
                string RGA1_string = CalculateString(RGA1);
                string SPA1_string = CalculateString(SPA1);
                string WPA1_string = CalculateString(WPA1);
                string TGH1_string = CalculateString(TGH1);

                // Endurance example: HDE1 = 800 gives 800 / 2 = 400, which becomes "00000190" for
                // the main entry, and 800 / 4 = 200, which becomes "000000C8" for the balance.
                // Odd inputs truncate: HDE1 = 7 gives 3 and 1.
                string HDE1_string = CalculateString(HDE1 / 2);
                string HDE1_string_balance = CalculateString(HDE1 / 4);
                string UBE1_string = CalculateString(UBE1 / 2);
                string UBE1_string_balance = CalculateString(UBE1 / 4);
                string LBE1_string = CalculateString(LBE1 / 2);
                string LBE1_string_balance = CalculateString(LBE1 / 4);

                // Each line has the layout patch=1,EE,address,extended,value followed by a //
                // label. STK through TGH sit at consecutive two-byte addresses from 105A6018. The
                // endurance entries sit 0x46 lower: HDE, UBE and LBE are at 105A5FD2, +2 and +4,
                // and each balance is six bytes past its main entry. Every line ends with
                // Environment.NewLine, so the line ending follows the running platform.
                P1Code = "//P1" + Environment.NewLine +
                "patch=1,EE,105A6018,extended," + STK1_string + " //STK" + Environment.NewLine +
                "patch=1,EE,105A601A,extended," + GRP1_string + " //GRP" + Environment.NewLine +
                "patch=1,EE,105A601C,extended," + RGA1_string + " //RGA" + Environment.NewLine +
                "patch=1,EE,105A601E,extended," + SPA1_string + " //SPA" + Environment.NewLine +
                "patch=1,EE,105A6020,extended," + WPA1_string + " //WPA" + Environment.NewLine +
                "patch=1,EE,105A6022,extended," + TGH1_string + " //TGH" + Environment.NewLine +
                "patch=1,EE,105A5FD2,extended," + HDE1_string + " //HDE" + Environment.NewLine +
                "patch=1,EE,105A5FD8,extended," + HDE1_string_balance + " //HDE Balance" + Environment.NewLine +
                "patch=1,EE,105A5FD4,extended," + UBE1_string + " //UBE" + Environment.NewLine +
                "patch=1,EE,105A5FDA,extended," + UBE1_string_balance + " //UBE Balance" + Environment.NewLine +
                "patch=1,EE,105A5FD6,extended," + LBE1_string + " //LBE" + Environment.NewLine +
                "patch=1,EE,105A5FDC,extended," + LBE1_string_balance + " //LBE Balance" + Environment.NewLine;
            }

            // Fighter 2 repeats fighter 1's steps with every address moved up by 0x9750. The stat
            // base becomes 105AF768 and the endurance base 105AF722.
            if (modifyP2)
            {
                // No value depends on another fighter. Each block reads only its own suffixed
                // parameters, so fighters can be enabled in any combination.
                string STK2_string = CalculateString(STK2);
                string GRP2_string = CalculateString(GRP2);
                string RGA2_string = CalculateString(RGA2);
                string SPA2_string = CalculateString(SPA2);
                string WPA2_string = CalculateString(WPA2);
                string TGH2_string = CalculateString(TGH2);

                // Same split as for fighter 1: the main entry is HDE2 / 2 and the balance is HDE2
                // / 4. For example, 345 gives 172 ("000000AC") and 86 ("00000056").
                string HDE2_string = CalculateString(HDE2 / 2);
                string HDE2_string_balance = CalculateString(HDE2 / 4);
                string UBE2_string = CalculateString(UBE2 / 2);
                string UBE2_string_balance = CalculateString(UBE2 / 4);
                string LBE2_string = CalculateString(LBE2 / 2);
                string LBE2_string_balance = CalculateString(LBE2 / 4);

                // Offsets inside this block match fighter 1 field for field, so any field added to
                // one block has to be added to all four at the same relative position.
                P2Code = "//P2" + Environment.NewLine +
                "patch=1,EE,105AF768,extended," + STK2_string + " //STK" + Environment.NewLine +
                "patch=1,EE,105AF76A,extended," + GRP2_string + " //GRP" + Environment.NewLine +
                "patch=1,EE,105AF76C,extended," + RGA2_string + " //RGA" + Environment.NewLine +
                "patch=1,EE,105AF76E,extended," + SPA2_string + " //SPA" + Environment.NewLine +
                "patch=1,EE,105AF770,extended," + WPA2_string + " //WPA" + Environment.NewLine +
                "patch=1,EE,105AF772,extended," + TGH2_string + " //TGH" + Environment.NewLine +
                "patch=1,EE,105AF722,extended," + HDE2_string + " //HDE" + Environment.NewLine +
                "patch=1,EE,105AF728,extended," + HDE2_string_balance + " //HDE Balance" + Environment.NewLine +
                "patch=1,EE,105AF724,extended," + UBE2_string + " //UBE" + Environment.NewLine +
                "patch=1,EE,105AF72A,extended," + UBE2_string_balance + " //UBE Balance" + Environment.NewLine +
                "patch=1,EE,105AF726,extended," + LBE2_string + " //LBE" + Environment.NewLine +
                "patch=1,EE,105AF72C,extended," + LBE2_string_balance + " //LBE Balance" + Environment.NewLine;
            }

            // Fighter 3 sits another 0x9750 higher, with stats from 105B8EB8 and endurance from
            // 105B8E72. The preset methods below write their P3 entries to these same addresses.
            if (modifyP3)
            {
                string STK3_string = CalculateString(STK3);
                string GRP3_string = CalculateString(GRP3);
                string RGA3_string = CalculateString(RGA3);
                string SPA3_string = CalculateString(SPA3);
                string WPA3_string = CalculateString(WPA3);
                string TGH3_string = CalculateString(TGH3);

                // Example: HDE3 = 400 gives a main entry of 200 ("000000C8") and a balance of 100
                // ("00000064").
                string HDE3_string = CalculateString(HDE3 / 2);
                string HDE3_string_balance = CalculateString(HDE3 / 4);
                string UBE3_string = CalculateString(UBE3 / 2);
                string UBE3_string_balance = CalculateString(UBE3 / 4);
                string LBE3_string = CalculateString(LBE3 / 2);
                string LBE3_string_balance = CalculateString(LBE3 / 4);

                // The //P3 header and the // labels go into the file as plain text next to the
                // values; they mark each block and field but carry no value themselves.
                P3Code = "//P3" + Environment.NewLine +
                "patch=1,EE,105B8EB8,extended," + STK3_string + " //STK" + Environment.NewLine +
                "patch=1,EE,105B8EBA,extended," + GRP3_string + " //GRP" + Environment.NewLine +
                "patch=1,EE,105B8EBC,extended," + RGA3_string + " //RGA" + Environment.NewLine +
                "patch=1,EE,105B8EBE,extended," + SPA3_string + " //SPA" + Environment.NewLine +
                "patch=1,EE,105B8EC0,extended," + WPA3_string + " //WPA" + Environment.NewLine +
                "patch=1,EE,105B8EC2,extended," + TGH3_string + " //TGH" + Environment.NewLine +
                "patch=1,EE,105B8E72,extended," + HDE3_string + " //HDE" + Environment.NewLine +
                "patch=1,EE,105B8E78,extended," + HDE3_string_balance + " //HDE Balance" + Environment.NewLine +
                "patch=1,EE,105B8E74,extended," + UBE3_string + " //UBE" + Environment.NewLine +
                "patch=1,EE,105B8E7A,extended," + UBE3_string_balance + " //UBE Balance" + Environment.NewLine +
                "patch=1,EE,105B8E76,extended," + LBE3_string + " //LBE" + Environment.NewLine +
                "patch=1,EE,105B8E7C,extended," + LBE3_string_balance + " //LBE Balance" + Environment.NewLine;
            }


            // Fighter 4 block, again 0x9750 above fighter 3: stats from 105C2608, endurance from
            // 105C25C2, matching the P4 addresses used by the presets.
            if (modifyP4)
            {
                string STK4_string = CalculateString(STK4);
                string GRP4_string = CalculateString(GRP4);
                string RGA4_string = CalculateString(RGA4);
                string SPA4_string = CalculateString(SPA4);
                string WPA4_string = CalculateString(WPA4);
                string TGH4_string = CalculateString(TGH4);

                // Zero is accepted. HDE4 = 0 yields "0", then "00", then "000" for both entries,
                // so the line value is 00000000.
                string HDE4_string = CalculateString(HDE4 / 2);
                string HDE4_string_balance = CalculateString(HDE4 / 4);
                string UBE4_string = CalculateString(UBE4 / 2);
                string UBE4_string_balance = CalculateString(UBE4 / 4);
                string LBE4_string = CalculateString(LBE4 / 2);
                string LBE4_string_balance = CalculateString(LBE4 / 4);

                // The blocks are later concatenated with no separator, so each block's own
                // trailing newline is what puts the next //P header on its own line.
                P4Code = "//P4" + Environment.NewLine +
                "patch=1,EE,105C2608,extended," + STK4_string + " //STK" + Environment.NewLine +
                "patch=1,EE,105C260A,extended," + GRP4_string + " //GRP" + Environment.NewLine +
                "patch=1,EE,105C260C,extended," + RGA4_string + " //RGA" + Environment.NewLine +
                "patch=1,EE,105C260E,extended," + SPA4_string + " //SPA" + Environment.NewLine +
                "patch=1,EE,105C2610,extended," + WPA4_string + " //WPA" + Environment.NewLine +
                "patch=1,EE,105C2612,extended," + TGH4_string + " //TGH" + Environment.NewLine +
                "patch=1,EE,105C25C2,extended," + HDE4_string + " //HDE" + Environment.NewLine +
                "patch=1,EE,105C25C8,extended," + HDE4_string_balance + " //HDE Balance" + Environment.NewLine +
                "patch=1,EE,105C25C4,extended," + UBE4_string + " //UBE" + Environment.NewLine +
                "patch=1,EE,105C25CA,extended," + UBE4_string_balance + " //UBE Balance" + Environment.NewLine +
                "patch=1,EE,105C25C6,extended," + LBE4_string + " //LBE" + Environment.NewLine +
                "patch=1,EE,105C25CC,extended," + LBE4_string_balance + " //LBE Balance" + Environment.NewLine;
            }


            // Blocks are always joined in fighter order P1 to P4, whichever flags are set, and the
            // result replaces baseCode entirely.
            baseCode = P1Code + P2Code + P3Code + P4Code;


            // Encoding.Unicode writes UTF-16 little-endian text with a byte-order mark. Every
            // method in this class uses the same encoding, so the file's format does not depend on
            // which method produced it.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Formats an int as the eight-digit uppercase hex value of a patch line, with no prefix.
        /// For example, 10 becomes "0000000A" and 5000 "00001388"; a negative input yields its
        /// two's-complement form, so -1 becomes "FFFFFFFF".
        /// </summary>
        public static string CalculateString(int inputValue)
        {
            // Convert the input value to hexadecimal and store it in hexString
            string hexString = inputValue.ToString("X");

            // If the length of the hexadecimal string is 1, pad it with leading zeros to make it 2 characters long
            if (hexString.Length == 1) { hexString = hexString.PadLeft(2, '0'); }

            // If the length of the hexadecimal string is now 2, pad it with leading zeros to make it 3 characters long
            if (hexString.Length == 2) { hexString = hexString.PadLeft(3, '0'); }

            // Pad to the eight digits of a patch line's value and return it
            return hexString.PadLeft(8, '0');
        }
        /// <summary>
        /// Preset that writes a fighter 3 block only, with no lines for P1, P2 or P4. Besides the
        /// twelve stat and endurance lines also produced by ActivateStatsModifier, it adds two
        /// Moves &amp; Skin lines carrying one shared value. Those two addresses use a different
        /// leading digit from the stat lines, and the user-entry path never writes them.
        /// </summary>
        public static void UndeadKG()
        {
            // As in every preset, the old file is removed first so that this fixed text is the
            // whole file.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Endurance entries follow the same halving rule as the user-entry path: each balance,
            // 0x32, is half its main value, 0x64.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,00000240 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000001F4 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000204 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000222 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000140 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00001388 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000064 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,00000032 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000064 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,00000032 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000064 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,00000032 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,0000003E //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,0000003E //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Preset for fighters 3 and 4 together. Both blocks keep each balance at half its main
        /// entry (1A0/D0, 1F8/FC and 160/B0 for P3). Each block ends with its own Moves &amp; Skin
        /// pair: P3's at 205B0044 and 2094A63C, P4's at 205B9794 and 2094A640.
        /// </summary>
        public static void BojunTeam()
        {
            // This delete-then-write pattern repeats in every preset, so switching presets never
            // leaves two teams' lines in one file.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // P4's Moves & Skin address 205B9794 is 0x9750 above P3's 205B0044, the same stride as
            // the stat blocks. The second address of each pair differs by only 4 between the two
            // fighters.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,00000460 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000400 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000003E8 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000003D0 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000200 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000003B0 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001A0 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000D0 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001F8 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000FC //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000160 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000B0 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,00000019 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,00000019 //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,000003E8 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000003C8 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000400 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000460 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000004A8 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000003A0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,000001B8 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000DC //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000001F0 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000F8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000170 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000B8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000034 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000034 //Moves & Skin 2" + Environment.NewLine;

            // Both fighter blocks go out in a single write with the shared encoding.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }
        /// <summary>
        /// Preset for fighters 3 and 4 in the same layout as BojunTeam; only the literal values
        /// differ.
        /// </summary>
        public static void BossDanSorin()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Where a main value is odd, the balance is rounded down, matching value / 4 in the
            // user-entry path. For example, P4's UBE 0x159 has balance 0xAC, and LBE 0x16D has
            // 0xB6.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000007D0 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000384 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,0000044C //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000514 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000001F4 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000007D0 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000172 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000B9 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,0000017C //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000BE //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,0000015E //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000AF //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,00000002 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,00000002 //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000262 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000007D0 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000007D0 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,000005C8 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,0000012C //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000636 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,0000012C //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000096 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000159 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000AC //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,0000016D //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000B6 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000013 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000013 //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Same two-fighter layout. As in the presets above, each fighter's Moves &amp; Skin pair
        /// repeats one value at both of its addresses.
        /// </summary>
        public static void BossFabioNash()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // P4's HDE and UBE are both 0x221, with balance 0x110 (half, rounded down), and LBE
            // 0x271 pairs with 0x138.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,0000042E //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000003F2 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000005C8 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,0000069A //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,0000012C //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000006AE //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001C2 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000E1 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001C2 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000E1 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,000001D6 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000EB //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,00000029 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,00000029 //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,000004BA //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000492 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000456 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000438 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000003E8 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000221 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000110 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000221 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,00000110 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000271 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,00000138 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000015 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000015 //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Two-fighter preset that also writes an Auto-Parry line for each fighter, placed after
        /// the LBE Balance line and before Moves &amp; Skin. These addresses are 0x5D2 above each
        /// fighter's STK address (105B948A for P3, 105C2BDA for P4), and both get the value 0.
        /// </summary>
        public static void BossUltraInstinctTeam()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Auto-Parry has no matching parameter in ActivateStatsModifier, so only presets write
            // it.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,0000044C //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000400 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000005DC //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000003D0 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000410 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000420 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001D0 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000E8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001C0 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000E0 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,000001B0 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000D8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,105B948A,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,0000002B //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,0000002B //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,000004A0 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000350 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000400 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000480 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000460 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000003E0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,000001C0 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000E0 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000001B0 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000D8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,000001A0 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000D0 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,105C2BDA,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000036 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000036 //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Preset for fighters 3 and 4. Its P3 values reappear as the P4 values of BossTheBest, but
        /// as separate literals, so editing one preset does not change the other.
        /// </summary>
        public static void BossTheMonsters()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // The balances again halve their main entries: 0x1F4/0xFA, 0x2BC/0x15E and 0x190/0xC8.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000006A4 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000708 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000005DC //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,0000041A //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000320 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000007D0 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000002BC //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,0000015E //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,0000002D //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,0000002D //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000610 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000006A0 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000530 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000440 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000708 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000226 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000113 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000226 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,00000113 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,000001F4 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000FA //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,0000002C //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,0000002C //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Two-fighter preset whose P3 block is identical, line for line, to the P3 block of
        /// BossTheBest.
        /// </summary>
        public static void BossWeaponMasters()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // P4 uses the same main value, 0x154, for HDE, UBE and LBE, each with balance 0xAA.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000003E8 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000003E0 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000420 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000440 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000009C4 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000600 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000190 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000C8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,00000035 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,00000035 //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000420 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000003D0 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000003B0 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000420 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000007D0 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000005A0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000154 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000AA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000154 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000AA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000154 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000AA //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000036 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000036 //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Combines two earlier presets as copied literals. P3 takes BossWeaponMasters' P3 values,
        /// and P4 takes BossTheMonsters' P3 values rewritten at the P4 addresses.
        /// </summary>
        public static void BossTheBest()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000003E8 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000003E0 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000420 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000440 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000009C4 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000600 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000190 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000C8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,00000035 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,00000035 //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,000006A4 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000708 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000005DC //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,0000041A //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000320 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000007D0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000002BC //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,0000015E //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,0000002D //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,0000002D //Moves & Skin 2" + Environment.NewLine;

            // Because the whole file is replaced, nothing written earlier by BossWeaponMasters or
            // BossTheMonsters remains after this write, even though the values overlap.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Preset for all four fighters that writes only STK, GRP, RGA and SPA, plus one WALL DMG
        /// line each. WPA, TGH and endurance get no lines, so this file does not set them. All four
        /// stats get the same value, 0x0A, and WALL DMG gets 1.
        /// </summary>
        public static void WeaponsOnly()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Each WALL DMG address sits 0x2E below its fighter's STK address (105A5FEA for P1,
            // 105AF73A for P2, 105B8E8A for P3, 105C25DA for P4), keeping the 0x9750 stride
            // between fighters.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended,0000000A //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended,0000000A //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended,0000000A //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended,0000000A //SPA" + Environment.NewLine +
            "patch=1,EE,105A5FEA,extended,00000001 //WALL DMG" + Environment.NewLine +
             "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,0000000A //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,0000000A //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,0000000A //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,0000000A //SPA" + Environment.NewLine +
            "patch=1,EE,105AF73A,extended,00000001 //WALL DMG" + Environment.NewLine +
             "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,0000000A //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,0000000A //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,0000000A //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,0000000A //SPA" + Environment.NewLine +
            "patch=1,EE,105B8E8A,extended,00000001 //WALL DMG" + Environment.NewLine +
             "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,0000000A //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,0000000A //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,0000000A //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,0000000A //SPA" + Environment.NewLine +
            "patch=1,EE,105C25DA,extended,00000001 //WALL DMG" + Environment.NewLine;

            // After this write, any WPA, TGH or endurance lines from an earlier call are gone,
            // since this text is the entire file.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Two-fighter preset in the standard layout. Main endurance values are equal within each
        /// fighter (0x190 for P3, 0x200 for P4), with balances at half.
        /// </summary>
        public static void TekkenForce()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // The two fighters' Moves & Skin values differ here (0x3B for P3, 0x3C for P4), and
            // each is written to both addresses of its own pair.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000007D0 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000620 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000600 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000005B0 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000620 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000190 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000C8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,0000003B //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,0000003B //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000720 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000600 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000005C0 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000760 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000440 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000005A0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000200 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000100 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000200 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,00000100 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000200 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,00000100 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,0000003C //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,0000003C //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Two-fighter preset that adds an Auto-Parry line for P4 only, at 105C2BDA with value 0;
        /// P3's block has no such line.
        /// </summary>
        public static void GirlsPower()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // The balance pairs still halve their main entries: 0x17C/0xBE, 0x1A4/0xD2, 0x12C/0x96
            // and 0x168/0xB4.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,00000456 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000400 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000550 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000540 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000666 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000320 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,0000017C //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000BE //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001A4 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000D2 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended,0000001F //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended,0000001F //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000420 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000430 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000402 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,000004E0 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000620 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000280 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,0000012C //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000096 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000168 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000B4 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,0000012C //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,00000096 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,105C2BDA,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "patch=1,EE,205B9794,extended,00000038 //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended,00000038 //Moves & Skin 2" + Environment.NewLine;

            // The whole text is built before this single call, so the file ends up with only this
            // preset's lines.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }
    }
}
