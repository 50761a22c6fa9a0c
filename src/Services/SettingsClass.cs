/*
 * Holds the folder the user saved and the code file every generator writes, and keeps the
 * folder in a small settings file beside the program so that it comes back at the next start.
 */
using System;
using System.IO;

namespace UR_pnach_editor.Services
{
    /// <summary>
    /// Static, like the generators that read codeFilePath. With nothing saved the folder is empty
    /// and the file is written in the working folder.
    /// </summary>
    public static class SettingsClass
    {
        /// <summary>
        /// Fixed name of the written file, joined to the folder.
        /// </summary>
        public const string pnachFileName = "codes.pnach";

        public static string codeFolderPath = "";

        public static string codeFilePath = pnachFileName;

        /// <summary>
        /// Holds the saved folder as plain text.
        /// </summary>
        private static readonly string settingsFile = Path.Combine(AppContext.BaseDirectory, "settings.txt");

        /// <summary>
        /// Writes the folder to the settings file, replacing it.
        /// </summary>
        public static void SaveData()
        {
            File.WriteAllText(settingsFile, codeFolderPath);
        }

        /// <summary>
        /// Reads the saved folder, if any, and sets both paths the way Save Path does.
        /// </summary>
        public static void LoadData()
        {
            if (File.Exists(settingsFile))
            {
                codeFolderPath = File.ReadAllText(settingsFile);
                codeFilePath = Path.Combine(codeFolderPath, pnachFileName);
            }
        }
    }
}
