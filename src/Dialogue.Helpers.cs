using UnityEngine;

public partial class Dialogue : MonoBehaviour
{
    // Answers that the talk box stores: the player's name, the title given at "#input_Title" and
    // the Stranger's name given at "#input_Stranger".
    public string playerName = string.Empty;
    public string playerTitle = string.Empty;
    public string strangerName = string.Empty;
    // The portrait that the talk box shows: empty for the speaker's usual one.
    public string portrait = string.Empty;
    // The stage each villager moves to on a later day, as STL records it.
    public int[] laterTownsfolkLevel = new int[36];

    string N() {
        return playerName;
    }

    string TN() {
        return MenuScript.townName;
    }

    string TownNameUppercase() {
        return TN().ToUpper();
    }

    string Title() {
        return playerTitle;
    }

    string SN() {
        return strangerName;
    }

    void LVLUP() {
        GameScript.townsfolkLevel[curTownsfolk]++;
    }

    void RomanceLVLUP() {
        GameScript.townsfolkRomanceLevel[curTownsfolk]++;
    }

    void STL(int stage) {
        laterTownsfolkLevel[curTownsfolk] = stage;
    }

    void Unlock(int id) {
        if (GameScript.discoverLevel[id] == 0) {
            GameScript.discoverLevel[id] = 1;
        }
    }

    void GiveItem(int id, int count) {
        GetComponent<GameScript>().AddItem(id, count);
    }

    void GiveRandomItem(string giver) {
        GiveItem(Random.Range(0, GetComponent<GameScript>().itemSprite.Length), 1);
    }

    void GobbyReward() {
        GiveRandomItem("Gobby");
    }

    void AddDewdrops(int amount) {
        GetComponent<GameScript>().AddDewdrops(amount);
    }

    int[] GetUpgradeLevelAndRemainder(int exp) {
        return GameScript.GetUpgradeLevelAndRemainder(exp);
    }

    void Portrait(string name) {
        portrait = name;
    }

    void ResetPortrait() {
        portrait = string.Empty;
    }

    void ResetPortrait(int townsfolk) {
        ResetPortrait();
    }

    void PortraitBlush() {
        portrait = "Blush";
    }

    void PortraitCry() {
        portrait = "Cry";
    }
}
