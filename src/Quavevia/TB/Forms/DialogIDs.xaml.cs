/*
 * Dialog window that builds its XAML layout and attaches an empty handler to its Loaded event. The
 * constructor arguments are not stored.
 */
using System.Collections.Generic;
using System.Windows;

namespace Quavevia.TB.Forms;

/// <summary>
/// Логика взаимодействия для DialogIDs.xaml
/// </summary>
public partial class DialogIDs : Window
{

    public DialogIDs(string title, string description, List<string> lst_str)
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
    }
}
