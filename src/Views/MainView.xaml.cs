/*
 * Turns the editor's button clicks into calls to the static generators on CreatePnach,
 * CreatePnach2 and CreatePnach3. Most handlers call one generator and then set the view model's
 * CodeString to a label naming the chosen variant, so the label changes only if that call returns
 * without throwing. One view model is created with the view and serves as the DataContext, which
 * binds the folder text box to FolderPath. Its Characters list also feeds both character combo
 * boxes. The view keeps no record of earlier clicks, so each button calls its generator on its
 * own, and saving the path copies FolderPath into SettingsClass and persists it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UR_pnach_editor.Codes;
using UR_pnach_editor.Services;
using UR_pnach_editor.ViewModels;

namespace UR_pnach_editor.Views;

public partial class MainView : UserControl
{
    /// <summary>
    /// The single view model shared by data binding and every handler: handlers read Characters and
    /// FolderPath from it and write CodeString.
    /// </summary>
    private MainViewModel viewModel;

    public MainView()
    {
        // InitializeComponent assigns the named controls used below, so it must run before
        // CharaCombo1 and CharaCombo2 are touched.
        InitializeComponent();
        viewModel = new MainViewModel();
        // Setting the DataContext is what connects the FilePath text box's two-way binding to this
        // view model's FolderPath.
        DataContext = viewModel;
        // Both boxes use the same Characters list, so a SelectedIndex from either one indexes that
        // list directly, which MovesStatsModifier_Click relies on.
        CharaCombo1.ItemsSource = viewModel.Characters;
        CharaCombo2.ItemsSource = viewModel.Characters;
    }

    private void RandomAll_Click(object sender, RoutedEventArgs e)
    {
        // The buttons in this first row all go through CreatePnach, and each label set below
        // matches its button's text.
        UR_pnach_editor.Codes.CreatePnach.RandomizeAll();
        viewModel.CodeString = "Randomize All";
    }

    private void DoubleTghEneTeam_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.DoubleTghEneTeam();
        viewModel.CodeString = "Double Toughness Enemy Team";
    }

    private void MaxWeaponsDmg_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.MaxWeaponsDmg();
        viewModel.CodeString = "Maximum Weapons Damage";
    }

    private void BossP3_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.BossP3();
        viewModel.CodeString = "Boss Player 3";
    }

    private void WeakPlayerTeam_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.WeakPlayerTeam();
        viewModel.CodeString = "Weak Player Team";
    }

    private void BossShinkaiP3_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.BossShinkaiP3();
        viewModel.CodeString = "Boss Shinkai Player 3";
    }

    private void ExtremeEnemyTeam_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.ExtremeEnemyTeam();
        viewModel.CodeString = "Extreme Enemy Team";
    }

    private void StrongPlayerTeam_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.StrongPlayerTeam();
        viewModel.CodeString = "Strong Player Team";
    }

    private void HandicapPlayerTeam_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.HandicapPlayerTeam();
        viewModel.CodeString = "Handicap Player Team";
    }

    private void P1God_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.P1God();
        viewModel.CodeString = "Player 1 God";
    }

    private void AutoGuardAll_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.AutoGuardAll();
        viewModel.CodeString = "Auto Guard All";
    }

    private void PersonalizedAll_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.PersonalizedAll();
        viewModel.CodeString = "Personalized All";
    }

    private void SpikedWall_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.SpikedWall();
        viewModel.CodeString = "Spiked Wall";
    }

    private void WeakStoryOpponents_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach.WeakStoryOpponents();
        viewModel.CodeString = "Weak Story Opponents";
    }

    private void Clear_Click(object sender, RoutedEventArgs e)
    {
        // ClearCodes goes through the same generator class as the presets, and the label "None"
        // marks the cleared state instead of a variant name.
        UR_pnach_editor.Codes.CreatePnach.ClearCodes();
        viewModel.CodeString = "None";
    }

    private void SearchCodes_Click(object sender, RoutedEventArgs e)
    {
        // All three boxes must hold some text, and whitespace alone passes. If any box is empty,
        // nothing is called and the label keeps its previous value.
        if (InputBeginCode.Text != "" && InputEndCode.Text != "" && InputValueCode.Text != "")
        {
            // The three strings are passed exactly as typed, with no parsing or range check in
            // this view.
            UR_pnach_editor.Codes.CreatePnach.SearchValues(InputBeginCode.Text, InputEndCode.Text, InputValueCode.Text);
            viewModel.CodeString = "Manual Input";
        }
    }

    private void OneStarOnly_Click(object sender, RoutedEventArgs e)
    {
        // The star-rank buttons each call their own CreatePnach2 generator. Nothing here stops two
        // of them from being pressed in turn, which simply calls both generators.
        UR_pnach_editor.Codes.CreatePnach2.OneStarOnly();
        viewModel.CodeString = "One Star Only";
    }

    private void TwoStarsOnly_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.TwoStarsOnly();
        viewModel.CodeString = "Two Stars Only";
    }

    private void ThreeStarsOnly_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.ThreeStarsOnly();
        viewModel.CodeString = "Three Stars Only";
    }

    private void FourStarsOnly_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.FourStarsOnly();
        viewModel.CodeString = "Four Stars Only";
    }

    private void FiveStarsOnly_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.FiveStarsOnly();
        viewModel.CodeString = "Five Stars Only";
    }

    private void BossBradHawk_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.BossBrad();
        viewModel.CodeString = "Boss Brad Hawk";
    }

    private void KGandBordin_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.Kg_and_Bordin();
        viewModel.CodeString = "Kg and Bordin";
    }
    private void MovesStatsModifier_Click(object sender, RoutedEventArgs e)
    {
        // A SelectedIndex of -1 means no selection. Either box left empty returns before any
        // generator call and leaves the label untouched.
        int firstSelectedIndex = CharaCombo1.SelectedIndex;
        if (firstSelectedIndex == -1)
            return;
        // The index maps straight into Characters because that list is the ItemsSource, so picking
        // the third entry gives index 2 and Characters[2].
        string firstSelectedCharacter = viewModel.Characters[firstSelectedIndex];
        int secondSelectedIndex = CharaCombo2.SelectedIndex;
        if (secondSelectedIndex == -1)
            return;
        string secondSelectedCharacter = viewModel.Characters[secondSelectedIndex];
        // The two names are passed in combo order, first box then second. Choosing the same
        // character in both boxes is not rejected here.
        UR_pnach_editor.Codes.CreatePnach2.MovesAndStatsModifier(firstSelectedCharacter, secondSelectedCharacter);
        viewModel.CodeString = "Moves And Stats Modifier";
    }

    private void GoToStatsPage_Click(object sender, RoutedEventArgs e)
    {
        // Switching to the stats page is left to the view model, and this handler does not change
        // CodeString.
        viewModel.DisplayStatsView();
    }

    private void GunBackupMission_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.GunBackupMission();
        viewModel.CodeString = "Gun Backup Mission";
    }

    private void RegionalChallenge_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach2.RegionalChallenge();
        viewModel.CodeString = "Regional Challenge";
    }

    private void SavePath_Click(object sender, RoutedEventArgs e)
    {
        // The binding updates FolderPath on every keystroke, so whatever text is currently in the
        // box is what gets saved.
        SettingsClass.codeFolderPath = viewModel.FolderPath;
        // Path.Combine adds a separator only where the folder lacks one, so D:\codes and D:\codes\
        // both yield D:\codes\ followed by the pnachFileName text.
        SettingsClass.codeFilePath = System.IO.Path.Combine(viewModel.FolderPath, SettingsClass.pnachFileName);
        // Both path fields are set before SaveData so that the persisted data includes them, and
        // this handler never changes the displayed label.
        SettingsClass.SaveData();
    }

    private void UndeadKG_Codes_Click(object sender, RoutedEventArgs e)
    {
        // The last row's boss-team and themed variants all go through CreatePnach3, using the same
        // call-then-label pattern.
        UR_pnach_editor.Codes.CreatePnach3.UndeadKG();
        viewModel.CodeString = "Undead KG";
    }

    private void BojunTeamCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BojunTeam();
        viewModel.CodeString = "Boss Bojun Team";
    }

    private void BossDanSorinCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossDanSorin();
        viewModel.CodeString = "Boss Dan and Sorin";
    }

    private void BossFabioNashCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossFabioNash();
        viewModel.CodeString = "Boss Fabio and Nash";
    }

    private void BossUltraInstinctTeamCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossUltraInstinctTeam();
        viewModel.CodeString = "Boss Ultra Instinct Team";
    }

    private void BossTheMonstersCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossTheMonsters();
        viewModel.CodeString = "Boss The Monsters";
    }

    private void BossWeaponMastersCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossWeaponMasters();
        viewModel.CodeString = "Boss Weapon Masters";
    }

    private void BossTheBestCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.BossTheBest();
        viewModel.CodeString = "Boss The Best Team";
    }

    private void WeaponsOnlyCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.WeaponsOnly();
        viewModel.CodeString = "Weapons Only";
    }

    private void TekkenForceCodes_Click(object sender, RoutedEventArgs e)
    {
        UR_pnach_editor.Codes.CreatePnach3.TekkenForce();
        viewModel.CodeString = "Tekken Force";
    }

    private void GirlsPowerCodes_Click(object sender, RoutedEventArgs e)
    {
        // Like every preset handler, this reports success only through the label, and a generator
        // that throws leaves the earlier label showing.
        UR_pnach_editor.Codes.CreatePnach3.GirlsPower();
        viewModel.CodeString = "Girls Power";
    }
}
