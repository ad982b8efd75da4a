/// Gvr represents Google VR.
/// <summary>
/// Gvr Safety Region Types.
/// </summary>
public enum GvrSafetyRegionType {
  /// <summary>
  /// None is 0, so an unset region type reads as no safety region.
  /// </summary>
  None = 0,
  Cylinder = 1
}
