// Stand-in for Unity's UI package (UnityEngine.UI): the few widgets the game's scripts touch. They
// keep their values; nothing is drawn. It is not Unity's code; see README.md.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;

        public RectTransform rectTransform => transform as RectTransform;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Toggle : MonoBehaviour
    {
        public bool isOn = true;
    }
}
