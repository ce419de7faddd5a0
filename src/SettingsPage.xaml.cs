/*
 * Shows the stored theme, update interval and data unit, and saves each change straight back
 * through SettingsManager. The constructor builds the controls and then fills them from stored
 * values. The change handlers ignore events until that fill is done, so loading never writes
 * values back.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Runtime.CompilerServices;
using System.Linq;
using Windows.UI;

namespace NetzDesk;

public sealed partial class SettingsPage : Page
{
    /// <summary>
    /// Stays false through InitializeComponent and while LoadSettings sets the controls, which
    /// stops the handlers from saving.
    /// </summary>
    private bool _isInitialized = false;

    public SettingsPage()
    {
        this.InitializeComponent();
        LoadSettings();
    }

    private void LoadSettings()
    {
        // Theme
        var currentTheme = SettingsManager.Instance.GetThemePreference();
        // Selects the button whose Tag equals the stored text; an unknown value leaves no button
        // selected.
        foreach (var item in ThemeRadioButtons.Items.Cast<RadioButton>())
        {
            if (item.Tag?.ToString() == currentTheme)
            {
                ThemeRadioButtons.SelectedItem = item;
                break;
            }
        }

        // Update Interval
        var interval = SettingsManager.Instance.GetUpdateInterval();
        IntervalSlider.Value = interval;
        IntervalDisplay.Text = $"{interval} ms";

        // Data Unit
        var unit = SettingsManager.Instance.GetDataUnitPreference();
        foreach (ComboBoxItem item in UnitComboBox.Items)
        {
            if (item.Tag?.ToString() == unit)
            {
                UnitComboBox.SelectedItem = item;
                break;
            }
        }

        _isInitialized = true;
    }

    private void ThemeRadioButtons_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (!_isInitialized || ThemeRadioButtons.SelectedItem is not RadioButton selectedItem) return;
        
        var tag = selectedItem.Tag.ToString();
        SettingsManager.Instance.SetThemePreference(tag!);
        // Runs only after the new value is saved, and does nothing when no main window exists.
        MainWindow.Current?.ApplyTheme();
    }

    private void IntervalSlider_ValueChanged(object sender, Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
    {
        if (!_isInitialized) return;
        // The slider steps by 250 between 250 and 5000, so the cast drops nothing, and every step
        // rewrites the file.
        var val = (int)e.NewValue;
        IntervalDisplay.Text = $"{val} ms";
        SettingsManager.Instance.SetUpdateInterval(val);
    }

    private void UnitComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (!_isInitialized || UnitComboBox.SelectedItem is not ComboBoxItem selectedItem) return;
        
        var tag = selectedItem.Tag.ToString();
        SettingsManager.Instance.SetDataUnitPreference(tag!);
    }
}
