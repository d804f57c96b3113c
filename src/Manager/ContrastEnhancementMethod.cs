namespace Rendario.Applications.Perseus.Plugin.LA.Manager
{
    /// <summary>
    /// Contrast enhancement method of the transmitted light.
    /// </summary>
    public enum ContrastEnhancementMethod
    {
        /// <summary>
        /// Each member needs a display string in TLContrastModeConverter, which otherwise throws.
        /// </summary>
        None,
        Fast,
        Slow
    }
}
