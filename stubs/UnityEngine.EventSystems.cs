// Stand-in for Unity's event system types (UnityEngine.EventSystems): empty declarations, since
// src/ names them in Google VR interfaces but calls none of their members.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
    }

    public class EventSystem
    {
    }

    public class BaseEventData
    {
    }

    public class PointerEventData : BaseEventData
    {
    }

    public interface IEventSystemHandler
    {
    }
}
