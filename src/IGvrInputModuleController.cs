/*
 * Contract for an input module controller: activation and deactivation, the raycast result cache
 * and event system, and helpers for finding common roots and first raycast hits.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;

/// Gvr represents Google VR.
public interface IGvrInputModuleController {

  bool ShouldActivate();
  void Deactivate();

  List<RaycastResult> RaycastResultCache { get; }
  EventSystem eventSystem { get; }

  GameObject FindCommonRoot(GameObject g1, GameObject g2);
  BaseEventData GetBaseEventData();
  RaycastResult FindFirstRaycast(List<RaycastResult> candidates);
}
