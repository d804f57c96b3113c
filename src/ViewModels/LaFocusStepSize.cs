using Rendario.Types;

namespace Rendario.Applications.Perseus.Plugin.LA.ViewModels
{
    /// <summary>
    /// A step size of the focus.
    /// </summary>
    public class LaFocusStepSize
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="LaFocusStepSize"/> class.
        /// </summary>
        public LaFocusStepSize(Length step)
        {
            this.Step = step;
        }

        /// <summary>
        /// Set once by the constructor, so a step size never changes afterwards.
        /// </summary>
        public Length Step { get; }
    }
}
