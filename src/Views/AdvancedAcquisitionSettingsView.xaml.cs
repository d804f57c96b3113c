/*
 * Code-behind for a view derived from UserControlBase; its constructor only loads the XAML content
 * through InitializeComponent.
 */
using Maps.Plugins.Views;
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Interaction logic for AdvancedAcquisitionSettingsView.xaml
    /// </summary>
    public partial class AdvancedAcquisitionSettingsView : UserControlBase
    {
        public AdvancedAcquisitionSettingsView()
        {
            InitializeComponent();
        }
    }
}
