using System.Windows;

namespace UR_pnach_editor;

/// <summary>
/// Logique d'interaction pour App.xaml
/// </summary>
public partial class App : Application
{
}
