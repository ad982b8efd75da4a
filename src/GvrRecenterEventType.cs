/// Gvr represents Google VR.
/// <summary>
/// Enumeration for recenter event types.
/// </summary>

public enum GvrRecenterEventType {
  /// <summary>
  /// Invalid is -1, apart from the real recenter types that start at 1.
  /// </summary>
  Invalid = -1,
  RecenterEventRestart = 1,
  RecenterEventAligned = 2
};
