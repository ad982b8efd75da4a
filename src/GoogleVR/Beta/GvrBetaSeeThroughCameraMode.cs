namespace GoogleVR.Beta
{
    /// <summary>
    /// How the see-through camera image will be rendered.
    /// </summary>
    public enum GvrBetaSeeThroughCameraMode
    {
        /// <summary>
        /// Disabled is 0, so an unset mode turns the see-through image off.
        /// </summary>
        Disabled = 0,
        RawImage = 1,
        ToneMap = 2
    }
}
