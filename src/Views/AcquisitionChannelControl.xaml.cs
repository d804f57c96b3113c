/*
 * A user control that exposes a bindable IsActive flag and a bindable SelectedCommand, and runs
 * that command from its Expander_Expanded routed-event handler. The command gets a null parameter
 * and runs only when it is set and CanExecute(null) returns true, so a bound view model can react
 * to the channel being opened without any logic here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Interaction logic for AcquisitionChannelControl.xaml
    /// </summary>
    public partial class AcquisitionChannelControl : UserControl
    {
        #region Properties
        // IsActive
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            nameof(IsActive), typeof(bool), typeof(AcquisitionChannelControl), new UIPropertyMetadata(false));

        public bool IsActive
        {
            get => (bool) GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        // SelectedCommand
        public static readonly DependencyProperty SelectedCommandProperty = DependencyProperty.Register(
            "SelectedCommand", typeof(ICommand), typeof(AcquisitionChannelControl), new UIPropertyMetadata(null));

        public ICommand SelectedCommand
        {
            get => (ICommand) GetValue(SelectedCommandProperty);
            set => SetValue(SelectedCommandProperty, value);
        }
        #endregion

        #region Constructor, Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AcquisitionChannelControl()
        {
            InitializeComponent();
        }
        #endregion

        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            // Both checks use the same null parameter that Execute receives; with no command
            // bound, expanding does nothing rather than throwing.
            if (SelectedCommand != null && SelectedCommand.CanExecute(null))
            {
                SelectedCommand.Execute(null);
            }
        }
    }
}
