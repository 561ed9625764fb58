// Stand-in for the TextMesh Pro package (TMPro). The scripts import the namespace but use none of
// its types; this one text type only lets that import resolve.
namespace TMPro {

    public class TextMeshProUGUI : UnityEngine.UI.Text {
    }
}
