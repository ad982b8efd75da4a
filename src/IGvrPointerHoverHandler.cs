using UnityEngine;
using UnityEngine.EventSystems;

/// Gvr represents Google VR.
/// <summary>
/// Hover handler.
/// </summary>
public interface IGvrPointerHoverHandler : IEventSystemHandler
{
  /// <summary>
  /// Part of the event system, so it is called through ExecuteEvents like other pointer handlers.
  /// </summary>
  void OnGvrPointerHover(PointerEventData eventData);
}
