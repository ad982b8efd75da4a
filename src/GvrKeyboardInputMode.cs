#pragma warning disable 1591  // Missing XML comment for publicly visible type or member.

/// Gvr represents Google VR.
/// <summary>Enumerated input modes for the GVR Keyboard provider.</summary>
public enum GvrKeyboardInputMode
{
    /// <summary>
    /// DEFAULT is 0, so an unset mode field reads as DEFAULT.
    /// </summary>
    DEFAULT = 0,
    NUMERIC = 1
}
