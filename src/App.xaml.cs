using System.Windows;
using System.Windows.Threading;

namespace UR_pnach_editor;

/// <summary>
/// Logique d'interaction pour App.xaml
/// </summary>
public partial class App : Application
{
    /// <summary>
    /// Shows the message of a generator that threw and keeps the program open; the handler that
    /// called it stops before setting its label.
    /// </summary>
    private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        MessageBox.Show(e.Exception.Message);
        e.Handled = true;
    }
}
