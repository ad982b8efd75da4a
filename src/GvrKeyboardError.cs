#pragma warning disable 1591  // Missing XML comment for publicly visible type or member.

/// Gvr represents Google VR.
/// <summary>Enumerated error codes for the GVR Keyboard provider.</summary>
public enum GvrKeyboardError
{
    /// <summary>
    /// Explicit numbers: reordering entries must not change the value of any error.
    /// </summary>
    UNKNOWN = 0,
    SERVICE_NOT_CONNECTED = 1,
    NO_LOCALES_FOUND = 2,
    SDK_LOAD_FAILED = 3
}
