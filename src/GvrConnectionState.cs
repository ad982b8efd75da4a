/// Gvr represents Google VR.
/// <summary>Connection state of the controller.</summary>
public enum GvrConnectionState {
  /// <summary>
  /// Error is below Disconnected, so any negative value marks a failure rather than a connection
  /// step.
  /// </summary>
  Error = -1,
  Disconnected = 0,
  Scanning = 1,
  Connecting = 2,
  Connected = 3
}
