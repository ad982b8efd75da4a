namespace GoogleVR.Beta
{
    /// <summary>
    /// Value 1001 is explicit. Keep it unchanged when other features are added.
    /// </summary>
    public enum GvrBetaFeature
    {
        /// <summary>
        /// Provides access to see through cameras on the device.
        /// </summary>
        SeeThrough = 1001
    }
}
