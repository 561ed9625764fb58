// Stand-in for Unity's UI package (UnityEngine.UI, UnityEngine.EventSystems): the image, text and
// button components that the scripts set, and the event system's selected object.
namespace UnityEngine.UI {

    public class Image : MonoBehaviour {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour {
        public string text = string.Empty;
    }

    public class Button : MonoBehaviour {
        public bool interactable = true;
    }
}

namespace UnityEngine.EventSystems {

    public class EventSystem : MonoBehaviour {
        public static EventSystem current;
        GameObject selected;

        void OnEnable() {
            current = this;
        }

        public GameObject currentSelectedGameObject {
            get { return selected; }
        }

        public void SetSelectedGameObject(GameObject selected) {
            this.selected = selected;
        }
    }
}
