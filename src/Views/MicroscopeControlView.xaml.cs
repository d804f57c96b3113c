using Maps.Plugins.Views;
using System.Windows.Controls;
using System.Windows.Data;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Interaction logic for MicroscopeControlView.xaml
    /// </summary>
    public partial class MicroscopeControlView : UserControlBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MicroscopeControlView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fix to properly update bindings in comboboxes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Only acts when Text is bound and an item is selected, so clearing the selection does
            // not clear the source.
            BindingExpression be = cb.GetBindingExpression(ComboBox.TextProperty);
            if (be != null && cb.SelectedItem != null)
            {
                // Copies the selected item's text into Text and pushes it to the source at once,
                // so the source never keeps the previous text.
                cb.Text = cb.SelectedItem.ToString();
                be.UpdateSource();
            }
        }
    }
}
