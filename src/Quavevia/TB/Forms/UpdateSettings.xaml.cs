/*
 * Window that shows the elevation rounding value it was opened with in its text box each time it
 * loads.
 */
using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для UpdateSettings.xaml
/// </summary>
public partial class UpdateSettings : Window
{
    /// <summary>
    /// The constructor stores this value so that OnLoaded can write it into the box.
    /// </summary>
    private readonly double elevationRound;

    public UpdateSettings(double ElevationRound)
    {
        elevationRound = ElevationRound;
        InitializeComponent();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// ToString formats with the current culture, so 0.5 may appear as "0,5".
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e) =>
        ElevationRoundBox.Text = elevationRound.ToString();
}
