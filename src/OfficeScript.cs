/*
 * Toggles the assigned excla object's active state through two methods.
 */
using UnityEngine;

public class OfficeScript : MonoBehaviour {

    public GameObject excla;

    void EnableExcla() {
        excla.SetActive(true);
    }

    void DisableExcla() {
        excla.SetActive(false);
    }
}
