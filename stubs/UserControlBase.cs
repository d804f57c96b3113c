// Stand-in for the base view of the MAPS host application's plug-in SDK, which is not to be had here.
using System.Windows.Controls;

namespace Maps.Plugins.Views
{
    /// <summary>
    /// Base class of the views that the MAPS host shows.
    /// </summary>
    public class UserControlBase : UserControl
    {
    }
}
