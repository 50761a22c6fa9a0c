/*
 * The stats page: nine values and a check box for each fighter, passed to
 * CreatePnach3.ActivateStatsModifier by its one button.
 */
using System.Windows;
using System.Windows.Controls;
using UR_pnach_editor.Codes;

namespace UR_pnach_editor.Views;

public partial class StatsView : UserControl
{
    public StatsView()
    {
        InitializeComponent();
    }

    private void ActivateStatsModifier_Click(object sender, RoutedEventArgs e)
    {
        CreatePnach3.ActivateStatsModifier(
            Read(STK1), Read(GRP1), Read(RGA1), Read(SPA1), Read(WPA1), Read(TGH1), Read(HDE1), Read(UBE1), Read(LBE1),
            Read(STK2), Read(GRP2), Read(RGA2), Read(SPA2), Read(WPA2), Read(TGH2), Read(HDE2), Read(UBE2), Read(LBE2),
            Read(STK3), Read(GRP3), Read(RGA3), Read(SPA3), Read(WPA3), Read(TGH3), Read(HDE3), Read(UBE3), Read(LBE3),
            Read(STK4), Read(GRP4), Read(RGA4), Read(SPA4), Read(WPA4), Read(TGH4), Read(HDE4), Read(UBE4), Read(LBE4),
            ModifyP1.IsChecked == true, ModifyP2.IsChecked == true, ModifyP3.IsChecked == true, ModifyP4.IsChecked == true);
    }

    /// <summary>
    /// Reads a box as a decimal integer; a blank box counts as 0 and other text throws.
    /// </summary>
    private static int Read(TextBox box)
    {
        return string.IsNullOrWhiteSpace(box.Text) ? 0 : int.Parse(box.Text);
    }
}
