using Maps.Plugins.Views;
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Interaction logic for InfoBoardView.xaml
    /// </summary>
    public partial class InfoBoardView : UserControlBase
    {
        #region Constructor, Destructor
        /// <summary>
        /// Initialises a new instance of the <see cref="InfoBoardView"/> class.
        /// </summary>
        public InfoBoardView()
        {
			// The XAML must be loaded before the view is used.
			InitializeComponent();
        }
        #endregion
    }
}
