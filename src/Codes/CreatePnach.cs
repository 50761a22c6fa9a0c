/*
 * Builds the first-row presets, Clear and Search, and writes each to the single path in
 * SettingsClass.codeFilePath, replacing whatever was there. Layout and order follow
 * CreatePnach3: delete the existing file, assemble the whole text into baseCode, then write it in
 * one call as UTF-16.
 */
using System;
using System.IO;
using System.Text;
using UR_pnach_editor.Services;

namespace UR_pnach_editor.Codes
{
    /// <summary>
    /// Static presets over the four fighters' blocks, 0x9750 apart from P1's STK at 105A6018.
    /// </summary>
    public class CreatePnach
    {
        /// <summary>
        /// Text about to be written, assigned in full by every method.
        /// </summary>
        private static string baseCode = "";

        /// <summary>
        /// One generator, created once for the class, supplies every draw of every RandomizeAll
        /// call, so consecutive values come from one continuing sequence.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Full blocks for P1-P4 with new values at every call: stats 512-2000, endurance 400-1000
        /// before ActivateStatsModifier halves it.
        /// </summary>
        public static void RandomizeAll()
        {
            // Arguments are evaluated left to right, so the nine draws of the first row are made
            // before any of the second. Each row is six RandomStat values followed by three
            // RandomEndurance values, the rows repeat once per fighter, and four true flags
            // follow. This method itself touches no file.
            CreatePnach3.ActivateStatsModifier(
                RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomEndurance(), RandomEndurance(), RandomEndurance(),
                RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomEndurance(), RandomEndurance(), RandomEndurance(),
                RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomEndurance(), RandomEndurance(), RandomEndurance(),
                RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomStat(), RandomEndurance(), RandomEndurance(), RandomEndurance(),
                true, true, true, true);
        }

        /// <summary>
        /// Next's upper bound is exclusive, so 2001 makes 2000 (0x7D0) reachable. The lower bound
        /// 512 equals 0x200, the value OneStarOnly writes.
        /// </summary>
        private static int RandomStat()
        {
            return random.Next(512, 2001);
        }

        /// <summary>
        /// 1001 is exclusive, so results run from 400 (0x190) through 1000 (0x3E8) inclusive, 601
        /// possible values.
        /// </summary>
        private static int RandomEndurance()
        {
            return random.Next(400, 1001);
        }

        /// <summary>
        /// Only the TGH lines of P3 and P4, at twice 3E8.
        /// </summary>
        public static void DoubleTghEneTeam()
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so a bad SettingsClass.codeFilePath skips the delete and fails only at the
            // WriteAllText call below.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                // Once this runs the previous codes are gone; if the write below then throws, the
                // path is left with no file.
                File.Delete(SettingsClass.codeFilePath);
            }

            // TGH sits 0xA after each fighter's STK: 105B8EB8 + 0xA = 105B8EC2 for P3, and
            // 105C2608 + 0xA = 105C2612 for P4. 7D0 is 2000. P1 and P2 get no line at all.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000007D0 //TGH" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000007D0 //TGH" + Environment.NewLine;

            // Encoding.Unicode is UTF-16 little-endian, and WriteAllText with an explicit encoding
            // puts its byte order mark before the text, so each character takes two bytes on disk.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Only the WPA lines of P1-P4, at 7FFF.
        /// </summary>
        public static void MaxWeaponsDmg()
        {
            // The delete comes before the text is built, so even this fixed preset leaves no codes
            // at the path if anything after it throws.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // WPA is 8 bytes above each STK: 105A6018 + 8 = 105A6020. Each later fighter adds
            // 0x9750, giving 105AF770, 105B8EC0 and 105C2610. 7FFF is 32767, the same figure P1God
            // writes to every main entry.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6020,extended,00007FFF //WPA" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,00007FFF //WPA" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00007FFF //WPA" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00007FFF //WPA" + Environment.NewLine;

            // baseCode is a static field shared by every preset in this class, but each method
            // assigns it in full before this write, so no text from an earlier call reaches the
            // file.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// A full P3 block, every value above StrongPlayerTeam's.
        /// </summary>
        public static void BossP3()
        {
            // Any IOException from Delete, such as one for a file held open elsewhere, propagates
            // out of the preset before baseCode is touched.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // The six combat stats fill STK+0 to STK+0xA in 2-byte steps. HDE, UBE and LBE sit at
            // STK-0x46, -0x44 and -0x42, and each Balance lies 6 bytes after its main entry and
            // holds half of it. For example, HDE 2BC (700) has a Balance of 15E (350). Here STK is
            // 7D0 (2000) and WPA is 640 (1600).
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000007D0 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000708 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,0000076C //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000007D0 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000640 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000007D0 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000002BC //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,0000015E //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000002BC //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,0000015E //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000258 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,0000012C //LBE Balance" + Environment.NewLine;

            // The 13 lines, the //P3 header and twelve codes, become the file's only content, two
            // bytes per character.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P1 and P2 blocks, every stat below 3E8 and every endurance main entry below 190.
        /// </summary>
        public static void WeakPlayerTeam()
        {
            // A null codeFilePath makes File.Exists return false and then makes WriteAllText throw
            // ArgumentNullException, so the preset fails without writing.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // P2's addresses are P1's plus 0x9750, as in 105A6018 to 105AF768. Stats run from 1F4
            // (500) to 320 (800) and main endurance from 118 (280) to 12C (300). Each Balance is
            // the integer half of its main entry, so 118 (280) gives 8C (140).
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended,000002BC //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended,00000258 //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended,000002BC //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended,00000320 //SPA" + Environment.NewLine +
            "patch=1,EE,105A6020,extended,000001F4 //WPA" + Environment.NewLine +
            "patch=1,EE,105A6022,extended,00000258 //TGH" + Environment.NewLine +
            "patch=1,EE,105A5FD2,extended,0000012C //HDE" + Environment.NewLine +
            "patch=1,EE,105A5FD8,extended,00000096 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD4,extended,0000012C //UBE" + Environment.NewLine +
            "patch=1,EE,105A5FDA,extended,00000096 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD6,extended,00000118 //LBE" + Environment.NewLine +
            "patch=1,EE,105A5FDC,extended,0000008C //LBE Balance" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,00000258 //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,000002BC //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,00000320 //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,000002BC //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,000001F4 //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended,000002BC //TGH" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,00000118 //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,0000008C //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,0000012C //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,00000096 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,0000012C //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,00000096 //LBE Balance" + Environment.NewLine;

            // Both fighters' 26 lines go out in this one write, so the file never holds P1's block
            // without P2's.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// A boss P3 block like BossP3's, followed by P3's Moves &amp; Skin pair with Shinkai's id.
        /// </summary>
        public static void BossShinkaiP3()
        {
            // MovesAndStatsModifier resolves its ids before deleting, but this preset deletes
            // first and runs CharacterId afterwards, inside the text below.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // CharacterId searches CreatePnach2.Characters by exact, case-sensitive name and
            // passes the id, 0x03 for "Shinkai", to CreatePnach3.CalculateString. The same result
            // goes to both of P3's Moves & Skin addresses. The stat block differs from BossP3's:
            // STK here is 76C (1900) against BossP3's 7D0 (2000).
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,0000076C //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000007D0 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000708 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000006A4 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000006A4 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,0000076C //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000258 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,0000012C //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000002BC //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,0000015E //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,000002BC //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,0000015E //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended," + CreatePnach2.CharacterId("Shinkai") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended," + CreatePnach2.CharacterId("Shinkai") + " //Moves & Skin 2" + Environment.NewLine;

            // 15 lines are written: the //P3 header, twelve stat and endurance codes and the two
            // Moves & Skin codes.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P3 and P4 blocks, every value above BossP3's.
        /// </summary>
        public static void ExtremeEnemyTeam()
        {
            // File.Exists is false for a directory, so a directory at this path is left alone and
            // the write below fails on it.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Stats climb from 898 (2200) to BB8 (3000). Endurance main entries are 320 (800) or
            // 384 (900), with Balances of 190 (400) and 1C2 (450). P4's endurance lines start at
            // 105C25C2, its STK 105C2608 minus 0x46, just as P3's 105B8E72 lies below 105B8EB8.
            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000009C4 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000A28 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000009C4 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000A8C //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,00000898 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000BB8 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000320 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,00000190 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000384 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000001C2 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000320 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,00000190 //LBE Balance" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000A28 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000009C4 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,00000A8C //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,000009C4 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000960 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000AF0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000384 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000001C2 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,00000320 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,00000190 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,00000384 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000001C2 //LBE Balance" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P1 and P2 blocks, every stat above 3E8.
        /// </summary>
        public static void StrongPlayerTeam()
        {
            // Nothing is read from the old file before it is removed; the new text depends on no
            // earlier contents.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Stats run from 44C (1100) to 5DC (1500), and P1 and P2 trade figures between stats:
            // P1 has STK 5DC and GRP 578, P2 has STK 578 and GRP 5DC. Endurance is 1C2 (450) or
            // 1F4 (500), with halves E1 (225) and FA (250).
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended,000005DC //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended,00000578 //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended,000005DC //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended,00000514 //SPA" + Environment.NewLine +
            "patch=1,EE,105A6020,extended,000004B0 //WPA" + Environment.NewLine +
            "patch=1,EE,105A6022,extended,00000578 //TGH" + Environment.NewLine +
            "patch=1,EE,105A5FD2,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105A5FD8,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD4,extended,000001F4 //UBE" + Environment.NewLine +
            "patch=1,EE,105A5FDA,extended,000000FA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD6,extended,000001C2 //LBE" + Environment.NewLine +
            "patch=1,EE,105A5FDC,extended,000000E1 //LBE Balance" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,00000578 //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,000005DC //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,00000514 //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,000005DC //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,0000044C //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended,00000514 //TGH" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,000001C2 //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,000000E1 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,000001F4 //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,000000FA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,000001F4 //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,000000FA //LBE Balance" + Environment.NewLine;

            // The encoding matches every other preset in this class and in CreatePnach2, so the
            // file's byte order mark and two-byte characters are the same whichever preset ran
            // last.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Only the endurance lines of P1 and P2, below WeakPlayerTeam's.
        /// </summary>
        public static void HandicapPlayerTeam()
        {
            // Deleting here also drops any combat stat lines an earlier preset wrote, so the
            // resulting file holds endurance lines only.
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Each fighter gets only its six endurance entries. P1 gets 64 (100) with Balances of
            // 32 (50), and P2 gets 96 (150) with 4B (75). P1's HDE is a third of WeakPlayerTeam's
            // 12C (300).
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A5FD2,extended,00000064 //HDE" + Environment.NewLine +
            "patch=1,EE,105A5FD8,extended,00000032 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD4,extended,00000064 //UBE" + Environment.NewLine +
            "patch=1,EE,105A5FDA,extended,00000032 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD6,extended,00000064 //LBE" + Environment.NewLine +
            "patch=1,EE,105A5FDC,extended,00000032 //LBE Balance" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,00000096 //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,0000004B //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,00000096 //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,0000004B //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,00000096 //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,0000004B //LBE Balance" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// A full P1 block at 7FFF, balances 3FFF, and P1's Auto-Parry line at 0.
        /// </summary>
        public static void P1God()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // 7FFF (32767) is odd, so the integer half used for each Balance is 3FFF (16383).
            // Auto-Parry lies 0x5D2 above STK: 105A6018 + 0x5D2 = 105A65EA. In this class, only
            // this preset pairs that line with a stat block.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended,00007FFF //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended,00007FFF //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended,00007FFF //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended,00007FFF //SPA" + Environment.NewLine +
            "patch=1,EE,105A6020,extended,00007FFF //WPA" + Environment.NewLine +
            "patch=1,EE,105A6022,extended,00007FFF //TGH" + Environment.NewLine +
            "patch=1,EE,105A5FD2,extended,00007FFF //HDE" + Environment.NewLine +
            "patch=1,EE,105A5FD8,extended,00003FFF //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD4,extended,00007FFF //UBE" + Environment.NewLine +
            "patch=1,EE,105A5FDA,extended,00003FFF //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD6,extended,00007FFF //LBE" + Environment.NewLine +
            "patch=1,EE,105A5FDC,extended,00003FFF //LBE Balance" + Environment.NewLine +
            "patch=1,EE,105A65EA,extended,00000000 //Auto-Parry" + Environment.NewLine;

            // 14 lines are written: the header, twelve block codes and the Auto-Parry code.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Only the Auto-Parry lines of P1-P4, 0x5D2 above each STK address, at 0.
        /// </summary>
        public static void AutoGuardAll()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Each Auto-Parry address is its fighter's STK plus 0x5D2, so the addresses differ by
            // 0x9750 just as the STKs do: 105A65EA, 105AFD3A, 105B948A and 105C2BDA. Each one gets
            // 00000000.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A65EA,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AFD3A,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B948A,extended,00000000 //Auto-Parry" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2BDA,extended,00000000 //Auto-Parry" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full blocks for all four fighters, each with values of its own.
        /// </summary>
        public static void PersonalizedAll()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Stats run from 320 (800, P1's WPA) to 578 (1400, P2's WPA), and every endurance main
            // entry lies between 190 (400) and 1F4 (500), with Balances at half. The per-fighter
            // variety is fixed text, so unlike RandomizeAll, repeated calls write identical files.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended,000004B0 //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended,000003E8 //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended,0000044C //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended,00000514 //SPA" + Environment.NewLine +
            "patch=1,EE,105A6020,extended,00000320 //WPA" + Environment.NewLine +
            "patch=1,EE,105A6022,extended,0000044C //TGH" + Environment.NewLine +
            "patch=1,EE,105A5FD2,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105A5FD8,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD4,extended,000001C2 //UBE" + Environment.NewLine +
            "patch=1,EE,105A5FDA,extended,000000E1 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105A5FD6,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105A5FDC,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,000003E8 //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,000004B0 //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,000003E8 //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,0000044C //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,00000578 //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended,000003E8 //TGH" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,000001C2 //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,000000E1 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,00000190 //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,000000C8 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,000001C2 //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,000000E1 //LBE Balance" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,00000514 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,0000044C //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,000004B0 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000003E8 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000514 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001C2 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000E1 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,0000044C //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000514 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000003E8 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,000004B0 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000004B0 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000004B0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000001F4 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000FA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,000001F4 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000FA //LBE Balance" + Environment.NewLine;

            // All 52 lines, four headers and twelve codes per fighter, go out in one call.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Only the WALL DMG lines of P1-P4, 0x2E below each STK address, at 64.
        /// </summary>
        public static void SpikedWall()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // WALL DMG lies 0x2E below STK: 105A6018 - 0x2E = 105A5FEA, followed by 105AF73A,
            // 105B8E8A and 105C25DA, each 0x9750 apart. 64 is 100.
            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A5FEA,extended,00000064 //WALL DMG" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF73A,extended,00000064 //WALL DMG" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B8E8A,extended,00000064 //WALL DMG" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C25DA,extended,00000064 //WALL DMG" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P2, P3 and P4 blocks, every stat below 3E8.
        /// </summary>
        public static void WeakStoryOpponents()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // P1 is left out, so only P2 to P4 get blocks. Stats run from 1F4 (500) to 384 (900)
            // and endurance main entries are 12C (300) or 15E (350). Their Balances are 96 (150)
            // or AF (175), since half of 350 is exactly 175.
            baseCode = "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,00000320 //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,000002BC //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,00000320 //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,00000258 //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,00000258 //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended,00000320 //TGH" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,0000015E //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,000000AF //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,0000015E //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,000000AF //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,0000012C //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,00000096 //LBE Balance" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000002BC //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000320 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000258 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000002BC //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000001F4 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000002BC //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,0000012C //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,00000096 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,0000015E //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000AF //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,0000015E //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000AF //LBE Balance" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000384 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,00000320 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000002BC //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000320 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,00000258 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000384 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,0000015E //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000AF //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,0000012C //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,00000096 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,0000015E //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000AF //LBE Balance" + Environment.NewLine;

            // 39 lines are written: three headers and twelve codes for each of the three fighters.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Rewrites the file with no lines.
        /// </summary>
        public static void ClearCodes()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // Setting baseCode to "" also drops the previous preset's text held in the static
            // field.
            baseCode = "";

            // WriteAllText creates the file even for empty contents, so a successful call leaves
            // an empty file at the path rather than no file.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Takes three hex strings as typed and writes value at every 2-byte address from begin to
        /// end inclusive; none when begin is above end. Text that is not hex throws.
        /// </summary>
        public static void SearchValues(string begin, string end, string value)
        {
            // Convert.ToInt32 with base 16 accepts an optional 0x prefix. It reads eight hex
            // digits with the top bit set as a negative number (FFFFFFFF gives -1) and throws
            // OverflowException for a value beyond 32 bits.
            int first = Convert.ToInt32(begin, 16);
            // end is parsed the same way and compared with begin as a signed number. An end whose
            // top hex digit is 8 or above therefore reads as smaller than a begin like 105A6018,
            // and no lines are produced.
            int last = Convert.ToInt32(end, 16);
            // All three strings are parsed before the delete, so a FormatException from text that
            // is not hex leaves the existing file untouched. The value is formatted by
            // CreatePnach3.CalculateString, as StarsOnly does.
            string valueString = CreatePnach3.CalculateString(Convert.ToInt32(value, 16));

            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            // A range can hold many thousands of lines, so they are gathered in a StringBuilder.
            StringBuilder lines = new StringBuilder();
            // The step is 2, so end itself gets a line only when end - begin is even; otherwise
            // the last line is end - 1. For example, begin 105A6018 and end 105A6022 give (0x22 -
            // 0x18) / 2 + 1 = 6 lines, and end 105A6023 gives the same six.
            for (int address = first; address <= last; address += 2)
            {
                // X8 writes the address as eight uppercase hex digits with leading zeros, so a
                // typed 5A6018 becomes 005A6018, and a negative address prints in two's
                // complement. These lines carry no //P header or label comment.
                lines.Append("patch=1,EE," + address.ToString("X8") + ",extended," + valueString + Environment.NewLine);
            }
            // When begin is above end the loop body never runs and baseCode is "", so an empty
            // file is written.
            baseCode = lines.ToString();

            // The whole range goes to disk in a single write, however many lines the builder
            // gathered.
            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }
    }
}
