/// Gvr represents Google VR.
/// <summary>
/// Gvr recenter flags.
/// </summary>
public enum GvrRecenterFlags {
  /// <summary>
  /// Only None is defined, so 0 is the only flag value in use.
  /// </summary>
  None = 0,
};
