using UnityEngine;
using UnityEngine.EventSystems;

/// Gvr represents Google VR.
/// <summary>
/// Something that can receive a controller input device.
/// </summary>
public interface IGvrControllerInputDeviceReceiver {
  /// <summary>
  /// Set-only: receivers accept a device but expose none back through this interface.
  /// </summary>
  GvrControllerInputDevice ControllerInputDevice { set; }
}
