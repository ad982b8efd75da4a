/// Gvr represents Google VR.
/// <summary>
/// Controller handedness settings.
/// </summary>
public enum GvrControllerHand {
  /// <summary>Default: Human right hand</summary>
  Right = 0,
  /// <summary>Human left hand</summary>
  Left = 1,
  /// <summary>The user's dominant hand</summary>
  Dominant = 2,
  /// <summary>The user's non-dominant hand</summary>
  NonDominant = 3 } ;
