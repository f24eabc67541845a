using System.Windows;
using System.Windows.Controls;

namespace TreeView_WPF
{
    public partial class App : Application
    {
    }

}
