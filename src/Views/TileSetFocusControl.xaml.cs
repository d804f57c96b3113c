/*
 * Code-behind for a UserControlBase-derived view whose constructor only loads its XAML content.
 */
using System.Windows.Controls;
using Maps.Plugins.Views;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    public partial class TileSetFocusControl : UserControlBase
    {
        public TileSetFocusControl()
        {
            InitializeComponent();
        }
    }
}
