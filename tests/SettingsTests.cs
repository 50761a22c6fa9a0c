/*
 * Saves a folder to the settings file beside the test binary and loads it back. Blanking both
 * paths before LoadData shows that the folder, and the file path joined from it, are read from the
 * file.
 */
using System.IO;
using UR_pnach_editor.Services;
using Xunit;

namespace UR_pnach_editor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedFolderComesBackWithTheJoinedFilePath()
        {
            string folder = Path.GetTempPath();
            SettingsClass.codeFolderPath = folder;
            SettingsClass.SaveData();
            SettingsClass.codeFolderPath = "";
            SettingsClass.codeFilePath = "";

            SettingsClass.LoadData();

            Assert.Equal(folder, SettingsClass.codeFolderPath);
            Assert.Equal(Path.Combine(folder, SettingsClass.pnachFileName), SettingsClass.codeFilePath);
        }
    }
}
