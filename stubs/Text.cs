// Stand-in for Unity's UI (UnityEngine.UI), which cannot run here: a text label keeps its string.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }
}
