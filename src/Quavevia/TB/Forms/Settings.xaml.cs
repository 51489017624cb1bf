/*
 * Settings window that is filled while it is being built. The mode combo box lists the names of
 * linked elements, and the option check box mirrors the stored auto-viewport setting.
 */
using System.Windows;
using System.Windows.Controls;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для Settings.xaml
/// </summary>
public partial class Settings : Window
{
    public Settings()
    {
        InitializeComponent();
        Loaded += OnLoaded;
        ThirdValueBox.TextChanged += OnThirdValueChanged;
        foreach (QuaveviaAPI.ElementLink link in QuaveviaAPI.TB.GetAllLinks(r: false))
        {
            // A link adds its name only if it has a RevLink, has a non-null ImplentVesrion and
            // reports IsLinked. All other links are skipped.
            if (link.RevLink != null && link.ImplentVesrion != null && link.IsLinked)
            {
                ModeComboBox.Items.Add(link.RevLink.Name);
            }
        }
        OptionCheckBox.IsChecked = QuaveviaAPI.TB.Settings.AutoViewport;
    }

    private void UpdateElement(FrameworkElement b, string e)
    {
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
    }

    private void OnThirdValueChanged(object sender, RoutedEventArgs e)
    {
    }
}
