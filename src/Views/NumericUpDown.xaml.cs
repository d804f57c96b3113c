/*
 * Code-behind for a numeric up/down input that exposes dependency properties for its template to
 * bind: a string Value, an IsEditable flag, a ValueError flag, and increment and decrement
 * commands. Value binds two-way by default and pushes each change to its source at once, so typed
 * text reaches the view model on every keystroke. Pressing Escape reloads Value from its binding
 * source and replaces whatever the control currently shows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Maps.Plugins.Views;
using System.Windows.Data;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// Lógica de interacción para NumericUpDown.xaml
    /// </summary>
    public partial class NumericUpDown : UserControlBase
    {
        #region Properties

        #region Dependency Properties
        /// <summary>
        /// numeric-updown Value property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ValueProperty = System.Windows.DependencyProperty.Register(
            "Value", typeof(string), typeof(NumericUpDown), new FrameworkPropertyMetadata(string.Empty){ BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged});

        /// <summary>
        /// Value is held as text rather than as a number, so parsing and any range checks belong to
        /// the binding or the view model that receives it.
        /// </summary>
        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// numeric-updown IsEditable property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsEditableProperty = System.Windows.DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(NumericUpDown), new FrameworkPropertyMetadata(true){ BindsTwoWayByDefault = false, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged});

        /// <summary>
        /// This defaults to true and, unlike Value, binds one-way unless the binding asks
        /// otherwise.
        /// </summary>
        public bool IsEditable
        {
            get => (bool)GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }

        /// <summary>
        /// numeric-updown ValueError property.
        /// </summary>
        public static readonly DependencyProperty ValueErrorProperty = DependencyProperty.Register(
            "ValueError", typeof(bool), typeof(NumericUpDown), new PropertyMetadata(false));

        public bool ValueError
        {
            get => (bool) GetValue(ValueErrorProperty);
            set => SetValue(ValueErrorProperty, value);
        }

        /// <summary>
        /// numeric-updown IncrementCommand property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IncrementCommandProperty = System.Windows.DependencyProperty.Register(
            "IncrementCommand", typeof(ICommand), typeof(NumericUpDown), new UIPropertyMetadata(null));

        public ICommand IncrementCommand
        {
            get => (ICommand)GetValue(IncrementCommandProperty);
            set => SetValue(IncrementCommandProperty, value);
        }
        /// <summary>
        /// numeric-updown DecrementCommand property.
        /// </summary>
        public static readonly DependencyProperty DecrementCommandProperty = DependencyProperty.Register(
            "DecrementCommand", typeof(ICommand), typeof(NumericUpDown), new UIPropertyMetadata(null));

        public ICommand DecrementCommand
        {
            get => (ICommand)GetValue(DecrementCommandProperty);
            set => SetValue(DecrementCommandProperty, value);
        }
        #endregion
        #endregion

        #region Constructor, Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericUpDown" /> class.
        /// </summary>
        public NumericUpDown()
        {
            InitializeComponent();
           
        }
        #endregion

        #region Member Funcitons
        /// <summary>
        /// Being a preview event, this sees Escape before child elements handle it. It does not
        /// mark the event handled, so the key still travels on.
        /// </summary>
        private void UIElement_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                BindingExpression be = GetBindingExpression(ValueProperty);
                // The null-conditional covers a Value that has no binding; in that case Escape
                // does nothing.
                be?.UpdateTarget();
            }
        }

        #endregion
    }
}
