// Stand-in for Unity's UI components (UnityEngine.UI) and the SceneManagement namespace that src/
// names in a using: not Unity. Nothing is drawn; the start prints what these hold.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement { }
