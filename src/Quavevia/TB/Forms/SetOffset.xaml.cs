using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для SetOffset.xaml
/// </summary>
public partial class SetOffset : Window
{
    public SetOffset(double offset)
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// Each time the window loads, the offset box is reset to the text "0".
    /// </summary>
    private void OnLoaded(object b, RoutedEventArgs e) =>
        OffsetBox.Text = "0";
}
