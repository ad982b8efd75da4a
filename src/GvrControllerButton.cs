using UnityEngine;
using Gvr.Internal;

/// Gvr represents Google VR.
/// <summary>
/// Type indicating button on controller.
/// </summary>
public enum GvrControllerButton {
  /// <summary>The click button of the touchpad</summary>
  TouchPadButton = 2,
  /// <summary>Whether the touchpad is being touched</summary>
  TouchPadTouch = unchecked((int)0x80000000),
  /// <summary>The app button on the controller</summary>
  App = 8,
  /// <summary>The system button on the controller</summary>
  System = 4,
  /// <summary>The trigger button</summary>
  Trigger = 64,
  /// <summary>The grip button</summary>
  Grip = 128,
  /// <summary>Reserved for future use</summary>
  Reserved2 = 0x100
}
