using UnityEngine;

public class MenuScript : MonoBehaviour {

    public static float soundEffectsVolume = 1f;
    // Empty until the town is named.
    public static string townName = string.Empty;
}
