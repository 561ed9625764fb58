/*
 * Switches between an options panel and a controls panel, activating one and hiding the other
 * before calling its refresh method. SelectControl logs the given index, maps index 0 to the
 * "Confirm" name and sets up a Rewired InputMapper with a five-second timeout that ignores both
 * mouse axes.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;
using TMPro;

public class OptionsMenu : MonoBehaviour {
    public int playerId = 0; // The Rewired player id of this character
    private Player player; // The Rewired Player

    public GameObject panelOptions;

    public GameObject panelControls;

    #region Objects and components
    public Sprite tabSelected;
    public Sprite tabDeselected;
    #endregion

    void Awake() {
    }

    #region Update
    void Update() {
    }
    #endregion
    void OnEnable() {
    }
    #region Methods
    public void SelectControl(int a) {
        print("selectControl a:"+a);
        var mapper = new InputMapper();
        string newControl = string.Empty;
        // Any index other than 0 leaves newControl empty.
        switch(a) {
            case 0:
            newControl = "Confirm";
            break;
            default:
            break;
        }

        mapper.options.timeout = 5f; // Stop listening after 5 seconds
        mapper.options.ignoreMouseXAxis = true;
        mapper.options.ignoreMouseYAxis = true;
    }
    public void OptionsTab() {
        panelOptions.SetActive(true);
        panelControls.SetActive(false);
        RefreshOptionsTab();
    }
    public void ControlsTab() {
        panelOptions.SetActive(false);
        panelControls.SetActive(true);
        RefreshControlsTab();
    }
    void RefreshOptionsTab() {
    }
    void RefreshControlsTab() {
    }
    #endregion
}
