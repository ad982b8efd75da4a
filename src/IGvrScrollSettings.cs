using UnityEngine;

/// Gvr represents Google VR.
/// <summary>
/// Settings that override inertia/deceleration rate of a scroll rect.
///
/// Note that it's optional for a Controller to look for this interface and use the values.
/// </summary>
public interface IGvrScrollSettings {
  /// <summary>
  /// Both values are read-only. A controller may also ignore them entirely.
  /// </summary>
  bool InertiaOverride { get; }
  float DecelerationRateOverride { get; }
}
