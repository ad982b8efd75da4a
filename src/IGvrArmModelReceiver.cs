using UnityEngine;
using UnityEngine.EventSystems;

/// Gvr represents Google VR.
/// <summary>
/// Something that can receive an arm model.
/// </summary>
public interface IGvrArmModelReceiver {
  /// <summary>
  /// Readable and writable, so an implementer can both receive an arm model and hand it back.
  /// </summary>
  GvrBaseArmModel ArmModel { get; set; }
}
