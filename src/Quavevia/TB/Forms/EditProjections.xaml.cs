/*
 * Window that builds its XAML layout and attaches an empty Loaded handler. Neither number passed
 * to the constructor is stored.
 */
using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для EditProjections.xaml
/// </summary>
public partial class EditProjections : Window
{
    public EditProjections(double project_by_level, double offset)
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
    }
}
