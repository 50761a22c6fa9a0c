/*
 * State behind the main view: the character names for both combo boxes, the folder in the text
 * box, and the label naming the last preset written. Also opens the stats page in the window's
 * frame.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using UR_pnach_editor.Codes;
using UR_pnach_editor.Services;
using UR_pnach_editor.Views;

namespace UR_pnach_editor.ViewModels;

public class MainViewModel : INotifyPropertyChanged
{
    private string codeString;

    public MainViewModel()
    {
        // Loading first lets the folder box start from the saved folder.
        SettingsClass.LoadData();
        FolderPath = SettingsClass.codeFolderPath;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The names of CreatePnach2's character table, in its order.
    /// </summary>
    public List<string> Characters { get; } = CreatePnach2.Characters.Select(character => character.Name).ToList();

    public string FolderPath { get; set; }

    /// <summary>
    /// The label the main view shows.
    /// </summary>
    public string CodeString
    {
        get { return codeString; }
        set
        {
            codeString = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CodeString)));
        }
    }

    /// <summary>
    /// Navigates the window's frame to a new stats page; the frame's back button returns.
    /// </summary>
    public void DisplayStatsView()
    {
        ((MainWindow)Application.Current.MainWindow).MainFrame.Navigate(new StatsView());
    }
}
