using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для SetOffset.xaml
/// </summary>
public partial class SetOffset : Window
{
    private readonly double offset;

    public SetOffset(double offset)
    {
        this.offset = offset;
        InitializeComponent();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// Each time the window loads, the offset box shows the offset the window was opened with.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e) =>
        OffsetBox.Text = offset.ToString();
}
