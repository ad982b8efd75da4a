/// Gvr represents Google VR.
/// <summary>Enumerated error codes for the controller API.</summary>
public enum GvrErrorType {
  /// <summary>No error.</summary>
  None = 0,

  /// <summary>
  /// Values are explicit and not contiguous. Keep them fixed so each stored or passed integer keeps
  /// its meaning.
  /// </summary>
  ControllerCreateFailed = 2,
  NoFrameAvailable = 3,

  /// <summary>
  /// These two codes sit far above the others, so they must not be renumbered to follow them.
  /// </summary>
  NoEventAvailable = 1000000,
  NoPropertyAvailable = 1000001
}
