/*
 * Hosts the main editor view inside the window's frame when the window is created.
 */
using System.Windows;
using System.Windows.Controls;
using UR_pnach_editor.Views;

namespace UR_pnach_editor;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        // Named elements such as MainFrame are only assigned by InitializeComponent, so this must
        // come after it.
        MainFrame.Content = new MainView();
    }
}
