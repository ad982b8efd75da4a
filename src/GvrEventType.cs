/// Gvr represents Google VR.
/// <summary>
/// Enumeration for events.
/// </summary>
public enum GvrEventType {
  /// <summary>
  /// Invalid is -1 so it can never collide with a real event number.
  /// </summary>
  Invalid = -1,

  Recenter = 1,

  SafetyRegionExit = 2,

  SafetyRegionEnter = 3
};
