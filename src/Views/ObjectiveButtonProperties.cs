/*
 * Four attached properties that any DependencyObject can carry: ObjectiveText, ImmersionText,
 * ObjectiveColor and IsSelected. Each comes with the static Get/Set pair WPF looks for, so XAML
 * can set and bind it as ObjectiveButtonProperties.Name. Because the values live on the element
 * rather than on the data objects, styles and templates can show objective text, colour and
 * selection state without adding fields to the entities.
 */
using System.Windows;
using System.Windows.Media;

namespace Rendario.Applications.Perseus.Plugin.LA.Views
{
    /// <summary>
    /// They are stored to be accesed along the application so we do not have to modify entities.
    /// </summary>
    public class ObjectiveButtonProperties : DependencyObject
    {
        #region ObjectiveText
        /// <summary>
        /// This defaults to an empty string, as ImmersionText does, so a button with no value set
        /// shows no text rather than null.
        /// </summary>
        public static readonly DependencyProperty ObjectiveTextProperty = DependencyProperty.RegisterAttached(
            "ObjectiveText", typeof(string), typeof(ObjectiveButtonProperties), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// This throws if obj is null, because GetValue is called on it directly; the same holds
        /// for every accessor below.
        /// </summary>
        public static string GetObjectiveText(DependencyObject obj)
        {
            return (string)obj.GetValue(ObjectiveTextProperty);
        }

        public static void SetObjectiveText(DependencyObject obj, string value)
        {
            obj.SetValue(ObjectiveTextProperty, value);
        }
        #endregion

        #region ImmersionText
        public static readonly DependencyProperty ImmersionTextProperty = DependencyProperty.RegisterAttached(
            "ImmersionText", typeof(string), typeof(ObjectiveButtonProperties), new UIPropertyMetadata(string.Empty));

        public static string GetImmersionText(DependencyObject obj)
        {
            return (string)obj.GetValue(ImmersionTextProperty);
        }

        public static void SetImmersionText(DependencyObject obj, string value)
        {
            obj.SetValue(ImmersionTextProperty, value);
        }
        #endregion

        #region ObjectiveColor
        /// <summary>
        /// The property is typed as Brush, not Color, and the WhiteSmoke brush is used wherever no
        /// colour was assigned.
        /// </summary>
        public static readonly DependencyProperty ObjectiveColorProperty = DependencyProperty.RegisterAttached(
            "ObjectiveColor", typeof(Brush), typeof(ObjectiveButtonProperties), new UIPropertyMetadata(Brushes.WhiteSmoke));

        public static Brush GetObjectiveColor(DependencyObject obj)
        {
            return (Brush)obj.GetValue(ObjectiveColorProperty);
        }

        public static void SetObjectiveColor(DependencyObject obj, Brush value)
        {
            obj.SetValue(ObjectiveColorProperty, value);
        }
        #endregion

        #region IsSelected
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.RegisterAttached(
            "IsSelected", typeof(bool), typeof(ObjectiveButtonProperties), new UIPropertyMetadata(false));

        public static bool GetIsSelected(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsSelectedProperty);
        }

        public static void SetIsSelected(DependencyObject obj, bool value)
        {
            obj.SetValue(IsSelectedProperty, value);
        }
        #endregion
    }
}
