using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для UpdateSettings.xaml
/// </summary>
public partial class UpdateSettings : Window
{
    public UpdateSettings(double ElevationRound)
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }

    private void OnLoaded(object b, RoutedEventArgs e) =>
        ElevationRoundBox.Text = Quavevia.TB.Properties.Settings.Default.UpdateVersion;
}
