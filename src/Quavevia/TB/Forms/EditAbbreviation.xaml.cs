/*
 * Window that builds its XAML layout and attaches an empty Loaded handler. The string passed to
 * the constructor is not kept.
 */
using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для EditAbbreviation.xaml
/// </summary>
public partial class EditAbbreviation : Window
{

    public EditAbbreviation(string lst_str)
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
    }
}
