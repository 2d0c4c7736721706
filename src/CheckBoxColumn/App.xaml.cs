using System.Windows;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>

namespace CheckBoxColumn
{
    public partial class App : Application
    {
    }
}
