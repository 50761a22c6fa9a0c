/*
 * Runs each pnach generator against a temporary file and checks the lines it writes. The
 * constructor points the shared SettingsClass.codeFilePath into a fresh temp folder, and Dispose
 * deletes that folder. CheckLayout parses the //P headers and patch lines, works out each address
 * again from the fighter number and label, and checks balances and Moves & Skin pairs. It returns
 * the written values keyed by fighter and label, so tests can check ranges and exact numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UR_pnach_editor.Codes;
using UR_pnach_editor.Services;
using Xunit;

// Every generator writes the one static SettingsClass.codeFilePath, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UR_pnach_editor.Tests
{
    public class GeneratorTests : IDisposable
    {
        /// <summary>
        /// The groups are address, value and label. Lines with no trailing label, such as those
        /// SearchValues writes, do not match.
        /// </summary>
        private static readonly Regex PatchLine = new Regex(@"^patch=1,EE,([0-9A-F]{8}),extended,([0-9A-F]{8}) //(.+)$");

        // Offsets from each fighter's STK address, as CreatePnach3 documents them.
        private static readonly Dictionary<string, int> Offsets = new Dictionary<string, int>
        {
            ["STK"] = 0, ["GRP"] = 2, ["RGA"] = 4, ["SPA"] = 6, ["WPA"] = 8, ["TGH"] = 0xA,
            ["HDE"] = -0x46, ["UBE"] = -0x44, ["LBE"] = -0x42,
            ["HDE Balance"] = -0x40, ["UBE Balance"] = -0x3E, ["LBE Balance"] = -0x3C,
            ["WALL DMG"] = -0x2E, ["Auto-Parry"] = 0x5D2,
        };

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        public GeneratorTests()
        {
            // This is set before any generator runs, so no test writes into the working folder.
            SettingsClass.codeFilePath = Path.Combine(folder, SettingsClass.pnachFileName);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static string[] Written()
        {
            // Reads the file as UTF-16. A missing file throws here, so calling this also fails the
            // test when no file was written.
            return File.ReadAllLines(SettingsClass.codeFilePath, Encoding.Unicode);
        }

        /// <summary>
        /// Checks every line's address against its label and fighter, every balance against half
        /// its main entry and every Moves &amp; Skin pair for one value; returns label values by
        /// fighter.
        /// </summary>
        private static Dictionary<(int, string), int> CheckLayout(string[] lines)
        {
            var values = new Dictionary<(int, string), int>();
            // Stays zero until the first header, so a patch line before any //P line fails the
            // assertion below.
            int fighter = 0;
            foreach (string line in lines)
            {
                if (Regex.IsMatch(line, "^//P[1-4]$"))
                {
                    // Takes the digit after //P, so //P3 gives 3.
                    fighter = line[3] - '0';
                    continue;
                }
                Match match = PatchLine.Match(line);
                Assert.True(match.Success && fighter > 0, line);
                string label = match.Groups[3].Value;
                int address = Convert.ToInt32(match.Groups[1].Value, 16);
                // Fighters are 0x9750 apart: P2 STK is 0x105A6018 + 0x9750 = 0x105AF768, and P2
                // HDE is 0x46 below that, at 0x105AF722. Moves & Skin addresses count from P3, so
                // P4 gives 0x205B9794 and 0x2094A640. An unknown label throws from Offsets and
                // fails the test.
                int expected = label switch
                {
                    "Moves & Skin 1" => 0x205B0044 + (fighter - 3) * 0x9750,
                    "Moves & Skin 2" => 0x2094A63C + (fighter - 3) * 4,
                    _ => 0x105A6018 + (fighter - 1) * 0x9750 + Offsets[label],
                };
                Assert.Equal(expected.ToString("X8"), match.Groups[1].Value);
                // Values are read as signed, so FFFFFFFF parses as -1. Add throws on a repeated
                // key, so each label may appear only once per fighter.
                values.Add((fighter, label), Convert.ToInt32(match.Groups[2].Value, 16));
            }
            foreach (((int owner, string label), int value) in values)
            {
                if (label.EndsWith(" Balance"))
                    Assert.Equal(values[(owner, label.Replace(" Balance", ""))] / 2, value);
                if (label == "Moves & Skin 1")
                    Assert.Equal(value, values[(owner, "Moves & Skin 2")]);
            }
            return values;
        }

        public static TheoryData<string, Action> Presets => new TheoryData<string, Action>
        {
            { "DoubleTghEneTeam", CreatePnach.DoubleTghEneTeam },
            { "MaxWeaponsDmg", CreatePnach.MaxWeaponsDmg },
            { "BossP3", CreatePnach.BossP3 },
            { "WeakPlayerTeam", CreatePnach.WeakPlayerTeam },
            { "BossShinkaiP3", CreatePnach.BossShinkaiP3 },
            { "ExtremeEnemyTeam", CreatePnach.ExtremeEnemyTeam },
            { "StrongPlayerTeam", CreatePnach.StrongPlayerTeam },
            { "HandicapPlayerTeam", CreatePnach.HandicapPlayerTeam },
            { "P1God", CreatePnach.P1God },
            { "AutoGuardAll", CreatePnach.AutoGuardAll },
            { "PersonalizedAll", CreatePnach.PersonalizedAll },
            { "SpikedWall", CreatePnach.SpikedWall },
            { "WeakStoryOpponents", CreatePnach.WeakStoryOpponents },
            { "OneStarOnly", CreatePnach2.OneStarOnly },
            { "TwoStarsOnly", CreatePnach2.TwoStarsOnly },
            { "ThreeStarsOnly", CreatePnach2.ThreeStarsOnly },
            { "FourStarsOnly", CreatePnach2.FourStarsOnly },
            { "FiveStarsOnly", CreatePnach2.FiveStarsOnly },
            { "BossBrad", CreatePnach2.BossBrad },
            { "Kg_and_Bordin", CreatePnach2.Kg_and_Bordin },
            { "GunBackupMission", CreatePnach2.GunBackupMission },
            { "RegionalChallenge", CreatePnach2.RegionalChallenge },
            { "UndeadKG", CreatePnach3.UndeadKG },
            { "BojunTeam", CreatePnach3.BojunTeam },
            { "BossDanSorin", CreatePnach3.BossDanSorin },
            { "BossFabioNash", CreatePnach3.BossFabioNash },
            { "BossUltraInstinctTeam", CreatePnach3.BossUltraInstinctTeam },
            { "BossTheMonsters", CreatePnach3.BossTheMonsters },
            { "BossWeaponMasters", CreatePnach3.BossWeaponMasters },
            { "BossTheBest", CreatePnach3.BossTheBest },
            { "WeaponsOnly", CreatePnach3.WeaponsOnly },
            { "TekkenForce", CreatePnach3.TekkenForce },
            { "GirlsPower", CreatePnach3.GirlsPower },
        };

        [Theory]
        [MemberData(nameof(Presets))]
        public void PresetReplacesTheFileWithItsOwnLines(string name, Action preset)
        {
            // Writing a different file between the two runs shows that each preset replaces the
            // file instead of appending, and that it writes the same lines every time.
            preset();
            string[] alone = Written();
            CreatePnach.RandomizeAll();
            preset();

            Assert.Equal(alone, Written());
            // Needs at least one patch line with a valid layout; the preset name is the failure
            // message.
            Assert.True(CheckLayout(alone).Count > 0, name);
        }

        [Fact]
        public void RandomizeAllWritesFourFullBlocksInRange()
        {
            CreatePnach.RandomizeAll();
            string[] lines = Written();

            // Expects exactly four headers, in order, and 12 patch lines for each fighter.
            Assert.Equal(new[] { "//P1", "//P2", "//P3", "//P4" }, lines.Where(line => line.StartsWith("//")));
            Assert.Equal(48, lines.Count(line => line.StartsWith("patch=")));
            foreach (((int _, string label), int value) in CheckLayout(lines))
            {
                // Labels at or above STK must be within 512..2000. Non-balance labels below STK
                // must be within 200..500. Balances are only checked as halves. A Moves & Skin
                // label has no offset and would throw here.
                if (Offsets[label] >= 0)
                    Assert.InRange(value, 512, 2000);
                else if (!label.EndsWith(" Balance"))
                    Assert.InRange(value, 200, 500);
            }
        }

        [Fact]
        public void SearchValuesWritesEveryTwoByteAddressInRange()
        {
            // Addresses step by 2 from start to end, both included. The hex value is padded to
            // eight digits, and no label is added.
            CreatePnach.SearchValues("105A6018", "105A601C", "3E8");
            Assert.Equal(new[]
            {
                "patch=1,EE,105A6018,extended,000003E8",
                "patch=1,EE,105A601A,extended,000003E8",
                "patch=1,EE,105A601C,extended,000003E8",
            }, Written());

            // Each call replaces the file, so a start equal to the end leaves one line.
            CreatePnach.SearchValues("105A6018", "105A6018", "1388");
            Assert.Equal(new[] { "patch=1,EE,105A6018,extended,00001388" }, Written());

            // A start above the end still replaces the file, leaving it empty.
            CreatePnach.SearchValues("105A601C", "105A6018", "3E8");
            Assert.Empty(Written());

            // An address that is not valid hex throws FormatException.
            Assert.Throws<FormatException>(() => CreatePnach.SearchValues("105A60XY", "105A601C", "3E8"));
        }

        [Fact]
        public void ClearCodesLeavesNoLines()
        {
            CreatePnach.PersonalizedAll();
            CreatePnach.ClearCodes();

            // ClearCodes keeps the file but empties it.
            Assert.True(File.Exists(SettingsClass.codeFilePath));
            Assert.Empty(Written());
        }

        [Fact]
        public void MovesAndStatsModifierWritesEachCharactersIdToItsFighter()
        {
            // The first name goes to P3 and the second to P4. Each id is written to both Moves &
            // Skin addresses.
            CreatePnach2.MovesAndStatsModifier("Bojun", "Undead KG");

            Assert.Equal(new[]
            {
                "//P3",
                "patch=1,EE,205B0044,extended,00000019 //Moves & Skin 1",
                "patch=1,EE,2094A63C,extended,00000019 //Moves & Skin 2",
                "//P4",
                "patch=1,EE,205B9794,extended,0000003E //Moves & Skin 1",
                "patch=1,EE,2094A640,extended,0000003E //Moves & Skin 2",
            }, Written());
        }

        [Fact]
        public void ActivateStatsModifierWritesOnlyCheckedFightersInHex()
        {
            // Only P2 and P4 are checked, so the P1 and P3 values must not appear.
            CreatePnach3.ActivateStatsModifier(
                1, 1, 1, 1, 1, 1, 1, 1, 1,
                1000, 900, 800, 700, 600, 500, 800, 600, 400,
                1, 1, 1, 1, 1, 1, 1, 1, 1,
                0, 10, 255, 4095, 5000, -1, 7, 1000, 0,
                false, true, false, true);
            string[] lines = Written();

            // The three guard inputs come out halved, so HDE 800 is written as 400 (0x190). Each
            // balance is half of that again: 200 (0xC8).
            Assert.Equal(new[]
            {
                "//P2",
                "patch=1,EE,105AF768,extended,000003E8 //STK",
                "patch=1,EE,105AF76A,extended,00000384 //GRP",
                "patch=1,EE,105AF76C,extended,00000320 //RGA",
                "patch=1,EE,105AF76E,extended,000002BC //SPA",
                "patch=1,EE,105AF770,extended,00000258 //WPA",
                "patch=1,EE,105AF772,extended,000001F4 //TGH",
                "patch=1,EE,105AF722,extended,00000190 //HDE",
                "patch=1,EE,105AF728,extended,000000C8 //HDE Balance",
                "patch=1,EE,105AF724,extended,0000012C //UBE",
                "patch=1,EE,105AF72A,extended,00000096 //UBE Balance",
                "patch=1,EE,105AF726,extended,000000C8 //LBE",
                "patch=1,EE,105AF72C,extended,00000064 //LBE Balance",
            }, lines.Take(13));
            Dictionary<(int, string), int> values = CheckLayout(lines);
            // Twelve lines for each of the two checked fighters.
            Assert.Equal(24, values.Count);
            // Values are in written order. TGH -1 is written as FFFFFFFF. HDE 7 becomes 3 with
            // balance 1. UBE 1000 becomes 500 with balance 250. LBE 0 stays 0.
            Assert.Equal(new[] { 0, 10, 255, 4095, 5000, -1, 3, 1, 500, 250, 0, 0 }, values.Where(pair => pair.Key.Item1 == 4).Select(pair => pair.Value));
        }

        [Fact]
        public void GeneratorThrowsWhenTheSavedFolderIsMissing()
        {
            SettingsClass.codeFilePath = Path.Combine(folder, "missing", SettingsClass.pnachFileName);

            // The generator does not create a missing folder, so the write fails.
            Assert.Throws<DirectoryNotFoundException>(() => CreatePnach3.GirlsPower());
        }
    }
}
