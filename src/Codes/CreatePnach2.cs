/*
 * Builds the star-rank and story presets and the Moves And Stats Modifier, and holds the one
 * table of character names and Moves & Skin ids. Each method writes the single path in
 * SettingsClass.codeFilePath the way CreatePnach3 does: delete the existing file, assemble the
 * whole text into baseCode, then write it in one call as UTF-16.
 */
using System;
using System.IO;
using System.Linq;
using UR_pnach_editor.Services;

namespace UR_pnach_editor.Codes
{
    /// <summary>
    /// Static presets in CreatePnach3's layout. A Moves &amp; Skin pair writes one character id to
    /// both of its addresses: P3 205B0044 and 2094A63C, P4 205B9794 and 2094A640.
    /// </summary>
    public class CreatePnach2
    {
        /// <summary>
        /// Text about to be written, assigned in full by every method.
        /// </summary>
        private static string baseCode = "";

        /// <summary>
        /// Character names and their Moves &amp; Skin ids, in the order the combo boxes list them.
        /// The presets show no ids for Brad Hawk, Shinkai, KG and Bordin: theirs are chosen here,
        /// each differing from every id the presets write.
        /// </summary>
        public static readonly (string Name, int Id)[] Characters =
        {
            ("Dan", 0x02),
            ("Sorin", 0x13),
            ("Fabio", 0x29),
            ("Nash", 0x15),
            ("Bojun", 0x19),
            ("Undead KG", 0x3E),
            ("Brad Hawk", 0x01),
            ("Shinkai", 0x03),
            ("KG", 0x04),
            ("Bordin", 0x05),
        };

        /// <summary>
        /// The named character's id as CalculateString formats it; an unknown name throws.
        /// </summary>
        public static string CharacterId(string name)
        {
            return CreatePnach3.CalculateString(Characters.First(character => character.Name == name).Id);
        }

        /// <summary>
        /// P3's Moves &amp; Skin pair with the first character's id, P4's with the second's.
        /// </summary>
        public static void MovesAndStatsModifier(string first, string second)
        {
            string firstId = CharacterId(first);
            string secondId = CharacterId(second);

            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,205B0044,extended," + firstId + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended," + firstId + " //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,205B9794,extended," + secondId + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended," + secondId + " //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// One star: every combat stat of P1-P4 at 200.
        /// </summary>
        public static void OneStarOnly()
        {
            StarsOnly(0x200);
        }

        /// <summary>
        /// Two stars: every combat stat of P1-P4 at 300.
        /// </summary>
        public static void TwoStarsOnly()
        {
            StarsOnly(0x300);
        }

        /// <summary>
        /// Three stars: every combat stat of P1-P4 at 400.
        /// </summary>
        public static void ThreeStarsOnly()
        {
            StarsOnly(0x400);
        }

        /// <summary>
        /// Four stars: every combat stat of P1-P4 at 500.
        /// </summary>
        public static void FourStarsOnly()
        {
            StarsOnly(0x500);
        }

        /// <summary>
        /// Five stars: every combat stat of P1-P4 at 600.
        /// </summary>
        public static void FiveStarsOnly()
        {
            StarsOnly(0x600);
        }

        /// <summary>
        /// The six combat stat lines (STK-TGH) of P1-P4, all at the rank's value.
        /// </summary>
        private static void StarsOnly(int value)
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            string valueString = CreatePnach3.CalculateString(value);

            baseCode = "//P1" + Environment.NewLine +
            "patch=1,EE,105A6018,extended," + valueString + " //STK" + Environment.NewLine +
            "patch=1,EE,105A601A,extended," + valueString + " //GRP" + Environment.NewLine +
            "patch=1,EE,105A601C,extended," + valueString + " //RGA" + Environment.NewLine +
            "patch=1,EE,105A601E,extended," + valueString + " //SPA" + Environment.NewLine +
            "patch=1,EE,105A6020,extended," + valueString + " //WPA" + Environment.NewLine +
            "patch=1,EE,105A6022,extended," + valueString + " //TGH" + Environment.NewLine +
            "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended," + valueString + " //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended," + valueString + " //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended," + valueString + " //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended," + valueString + " //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended," + valueString + " //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended," + valueString + " //TGH" + Environment.NewLine +
            "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended," + valueString + " //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended," + valueString + " //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended," + valueString + " //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended," + valueString + " //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended," + valueString + " //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended," + valueString + " //TGH" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended," + valueString + " //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended," + valueString + " //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended," + valueString + " //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended," + valueString + " //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended," + valueString + " //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended," + valueString + " //TGH" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// A full P3 block with boss values and P3's Moves &amp; Skin pair with Brad Hawk's id.
        /// </summary>
        public static void BossBrad()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000007D0 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,000006A4 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000708 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,0000076C //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000005DC //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000007D0 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,00000258 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,0000012C //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000258 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,0000012C //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000226 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,00000113 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended," + CharacterId("Brad Hawk") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended," + CharacterId("Brad Hawk") + " //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P3 (KG) and P4 (Bordin) blocks, each with its Moves &amp; Skin pair.
        /// </summary>
        public static void Kg_and_Bordin()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000005DC //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,00000640 //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000578 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,00000514 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000004B0 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,000006A4 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,00000226 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,00000113 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,000001F4 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000FA //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended," + CharacterId("KG") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended," + CharacterId("KG") + " //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000640 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000005DC //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,000004B0 //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000578 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,0000044C //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,00000640 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000226 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,00000113 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000001F4 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000FA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,000001C2 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000E1 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended," + CharacterId("Bordin") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended," + CharacterId("Bordin") + " //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// A full P2 block for the backup partner, WPA its highest value.
        /// </summary>
        public static void GunBackupMission()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P2" + Environment.NewLine +
            "patch=1,EE,105AF768,extended,000003E8 //STK" + Environment.NewLine +
            "patch=1,EE,105AF76A,extended,00000384 //GRP" + Environment.NewLine +
            "patch=1,EE,105AF76C,extended,000003E8 //RGA" + Environment.NewLine +
            "patch=1,EE,105AF76E,extended,0000044C //SPA" + Environment.NewLine +
            "patch=1,EE,105AF770,extended,000007D0 //WPA" + Environment.NewLine +
            "patch=1,EE,105AF772,extended,000004B0 //TGH" + Environment.NewLine +
            "patch=1,EE,105AF722,extended,000001F4 //HDE" + Environment.NewLine +
            "patch=1,EE,105AF728,extended,000000FA //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105AF724,extended,000001F4 //UBE" + Environment.NewLine +
            "patch=1,EE,105AF72A,extended,000000FA //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105AF726,extended,000001F4 //LBE" + Environment.NewLine +
            "patch=1,EE,105AF72C,extended,000000FA //LBE Balance" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Full P3 (Sorin) and P4 (Nash) blocks, each with its Moves &amp; Skin pair.
        /// </summary>
        public static void RegionalChallenge()
        {
            if (File.Exists(SettingsClass.codeFilePath))
            {
                File.Delete(SettingsClass.codeFilePath);
            }

            baseCode = "//P3" + Environment.NewLine +
            "patch=1,EE,105B8EB8,extended,000004B0 //STK" + Environment.NewLine +
            "patch=1,EE,105B8EBA,extended,0000044C //GRP" + Environment.NewLine +
            "patch=1,EE,105B8EBC,extended,00000514 //RGA" + Environment.NewLine +
            "patch=1,EE,105B8EBE,extended,000004B0 //SPA" + Environment.NewLine +
            "patch=1,EE,105B8EC0,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105B8EC2,extended,00000514 //TGH" + Environment.NewLine +
            "patch=1,EE,105B8E72,extended,000001C2 //HDE" + Environment.NewLine +
            "patch=1,EE,105B8E78,extended,000000E1 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E74,extended,000001C2 //UBE" + Environment.NewLine +
            "patch=1,EE,105B8E7A,extended,000000E1 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105B8E76,extended,00000190 //LBE" + Environment.NewLine +
            "patch=1,EE,105B8E7C,extended,000000C8 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B0044,extended," + CharacterId("Sorin") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A63C,extended," + CharacterId("Sorin") + " //Moves & Skin 2" + Environment.NewLine +
            "//P4" + Environment.NewLine +
            "patch=1,EE,105C2608,extended,00000514 //STK" + Environment.NewLine +
            "patch=1,EE,105C260A,extended,000004B0 //GRP" + Environment.NewLine +
            "patch=1,EE,105C260C,extended,0000044C //RGA" + Environment.NewLine +
            "patch=1,EE,105C260E,extended,00000514 //SPA" + Environment.NewLine +
            "patch=1,EE,105C2610,extended,000003E8 //WPA" + Environment.NewLine +
            "patch=1,EE,105C2612,extended,000004B0 //TGH" + Environment.NewLine +
            "patch=1,EE,105C25C2,extended,00000190 //HDE" + Environment.NewLine +
            "patch=1,EE,105C25C8,extended,000000C8 //HDE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C4,extended,000001C2 //UBE" + Environment.NewLine +
            "patch=1,EE,105C25CA,extended,000000E1 //UBE Balance" + Environment.NewLine +
            "patch=1,EE,105C25C6,extended,000001C2 //LBE" + Environment.NewLine +
            "patch=1,EE,105C25CC,extended,000000E1 //LBE Balance" + Environment.NewLine +
            "patch=1,EE,205B9794,extended," + CharacterId("Nash") + " //Moves & Skin 1" + Environment.NewLine +
            "patch=1,EE,2094A640,extended," + CharacterId("Nash") + " //Moves & Skin 2" + Environment.NewLine;

            File.WriteAllText(SettingsClass.codeFilePath, baseCode, System.Text.Encoding.Unicode);
        }
    }
}
