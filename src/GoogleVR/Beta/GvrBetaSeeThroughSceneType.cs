namespace GoogleVR.Beta
{
    /// <summary>
    /// Represents whether pixels drawn to the drawn buffer should be colored as a virtual pixel
    /// or an augmented pixel.
    /// </summary>
    public enum GvrBetaSeeThroughSceneType
    {
        /// <summary>
        /// Virtual is 0, so pixels default to virtual unless marked Augmented.
        /// </summary>
        Virtual = 0,
        Augmented = 1
    }
}
