using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Interaction logic for PluginMainMenu.xaml
    /// </summary>
    public partial class PluginMainMenu : Menu
    {
        /// <summary>
        /// Derives from Menu, so the XAML root element must be a Menu as well.
        /// </summary>
        public PluginMainMenu()
        {
            InitializeComponent();
        }
    }
}
