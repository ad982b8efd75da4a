// Stand-in for Unity's UI text component (UnityEngine.UI.Text): it keeps the string it is given.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }
}
