/*
 * Holds the game's state and the small helpers that the cooking, marketplace, calendar and shop
 * code builds on. Static fields are shared by every GameScript and are written directly by
 * Dialogue (levels, discoveries) and by Program; instance fields hold the player's goods, the
 * cooking slots and pantry, the stands, the calendar and the shops, plus the objects and sprites
 * that Scene fills as an inspector would. Start runs the shop and stand initialisers in order. The
 * helpers change these fields together with the objects that show them, e.g. ErrorMessage fills
 * and shows the error text and SpawnItemSprite moves and shows the pickup sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class GameScript : MonoBehaviour
{
    public enum StructureUpgradeType { Recipe, Decor, Stall }
    /// <summary>
    /// The two values line up with the cooking arrays: 40 recipes per station, sizzle pan dishes
    /// from 0 and chopping board dishes from 40, inside the 80 entries of recipeTimesCooked and of
    /// foodSprite.
    /// </summary>
    public enum CharacterFoodType { SizzlePanFoodStart = 0, ChopBoardFoodStart = 40 }
    /// <summary>
    /// Later names count on from 140: Potato is 141, Tomato 142.
    /// </summary>
    public enum ItemType { Carrot = 140, Potato, Tomato }
    /// <summary>
    /// Fence is 1, Planter_Small 2, LongBench 3; GetBuildItemName turns these ids back into names,
    /// and an id with no name, such as 7, comes back as "7".
    /// </summary>
    public enum BuildItemType { Fence = 1, Planter_Small, LongBench }

    #region Shared state
    /// <summary>
    /// Static, so these values belong to no single scene object: Dialogue's helpers and Program
    /// read and write them directly, and destroying the scene's objects does not reset them.
    /// </summary>
    public static int tdc;
    public static int Current_Event;
    /// <summary>
    /// Arrays of 36 are indexed by villager, the same size as Dialogue's laterTownsfolkLevel.
    /// </summary>
    public static int[] townsfolkTalkedTo = new int[36];
    public static int townsfolkToAddHeartEXP;
    public static int[] townsfolkLevel = new int[36];
    public static int[] townsfolkRomanceLevel = new int[36];
    public static int[] townsfolkHasDesk = new int[36];
    public static int[] cutsceneLevel = new int[17];
    public static bool canHangOutToday;
    public static bool isIndoor;
    public static string[] poemString = new string[3];
    // 0 unknown, 1 discovered, 2 built.
    public static int[] discoverLevel = new int[1001];
    public static int[] structureUpgradeEXP = new int[22];
    #endregion

    #region Player
    /// <summary>
    /// Indexed by item id; AddItem adds to the slot directly, so a negative count takes items away.
    /// </summary>
    public int[] inventory = new int[200];
    public int dewdrops;
    public int[] skillEXP = new int[7];
    public int dayEXP;
    /// <summary>
    /// Keyed by the goal text followed by the hobby number: goal "Cook" and hobby 3 make "Cook3".
    /// </summary>
    public Dictionary<string, int> personalGoals = new Dictionary<string, int>();
    public int balloonsPopped;
    public bool interacting;
    #endregion

    #region Cooking
    /// <summary>
    /// Nine slots holding item ids, where 0 means empty; RefreshActiveIngredients hides slots that
    /// hold 0.
    /// </summary>
    public int[] activeIngredients = new int[9];
    public Recipe[] sizzlePanRecipe;
    public Recipe[] chopBoardRecipe;
    public int[] sizzlePanRecipeUnlocked = new int[40];
    public int[] chopBoardRecipeUnlocked = new int[40];
    public int[] recipeTimesCooked = new int[80];
    public int[] recipeMasterpiecesCooked = new int[80];
    public int pantrySize = 20;
    /// <summary>
    /// pantry and pantryMasterpiece are parallel: AddItemToPantry appends to both, so index i in
    /// one matches index i in the other.
    /// </summary>
    public List<int> pantry = new List<int>();
    public List<bool> pantryMasterpiece = new List<bool>();
    #endregion

    #region Marketplace
    int curItemStand;
    /// <summary>
    /// Each stand starts at -1; 9999 marks dewdrops, as SpawnItemSprite shows.
    /// </summary>
    public int[] itemStand = new int[] {-1, -1, -1, -1, -1, -1, -1, -1};
    public int[] itemStandValue = new int[8];
    public bool[] isMyItemInItemStand = new bool[8];
    public bool placingItemStand;
    public int curInventoryRow;
    #endregion

    #region Calendar
    public int day = 1;
    public int week;
    public int season;
    public int year;
    public int[] calendarEvents = new int[112];
    int curCalendarChildObj;
    public int miniQuestionId;
    #endregion

    #region Shops
    public int[] decorShopItemID = new int[6];
    public int[] decorShopType = new int[6];
    public GameObject[] decorShopObj = new GameObject[6];
    public int[] generalShopItemID = new int[6];
    public int[] generalShopType = new int[6];
    public GameObject[] generalShopObj = new GameObject[6];
    public int generalShopLevel;
    public int[] farmAnimalLevel = new int[12];
    /// <summary>
    /// Every Deluca item and furniture slot starts at -1.
    /// </summary>
    public int[] delucaItemShopId = new int[] {-1, -1, -1, -1, -1};
    public int[] delucaFurnitureShopId = new int[] {-1, -1, -1, -1, -1};
    public int[] auctionHouseId = new int[4];
    public int delucaAnimalShopId;
    #endregion

    #region Objects and components
    public AudioSource audio;
    public AudioClip clickSound;
    public AudioClip clickCancel;
    public AudioClip clickMove;
    public AudioClip unlockSound;
    public Sprite[] itemSprite;
    public Sprite[] foodSprite;
    public Sprite dewdropSprite;
    public Sprite[] buildIconSprite;
    public Sprite[] animalSprite;
    public Sprite[] calendarEventSprite;
    public Text txtErrorMessage;
    public GameObject pickupSpriteObj;
    public GameObject menuNewRecipe;
    public Image newRecipeImage;
    public GameObject[] activeIngredientObj;
    public GameObject[] itemStandObj;
    public GameObject[] itemStandSpriteObj;
    public GameObject menuInventory;
    public GameObject[] inventoryTopButton;
    public Button[] mainButton;
    public GameObject verticalArrow;
    public GameObject menuCalendar;
    public GameObject[] bCalendar;
    public GameObject[] calendarObj;
    public GameObject calendarPointer;
    public GameObject[] calendarChildObj;
    public Text txtCalendarTitle;
    public Text txtCalendarSelectedEvent;
    public GameObject menuEventAdded;
    public Text txtEventAddedName;
    public Text txtEventAddedDate;
    public Image eventAddedImage;
    public GameObject menuMiniQuestion;
    public Text txtMiniQuestion;
    public GameObject[] IndoorParentObj;
    public GameObject[] delucaItemObj;
    public SpriteRenderer[] delucaItemSpriteRenderer;
    public GameObject[] delucaFurnitureObj;
    public SpriteRenderer[] delucaFurnitureSpriteRenderer;
    public GameObject[] auctionHouseItemObj;
    public SpriteRenderer[] auctionHouseSpriteRenderer;
    public GameObject delucaAnimalObj;
    public SpriteRenderer delucaAnimalSpriteRenderer;
    public GameObject delucaBuildItemObj;
    public SpriteRenderer delucaBuildItemSpriteRenderer;
    #endregion

    /// <summary>
    /// The shops are filled before the stands are refreshed; Unity calls Start once, before the
    /// object's first Update.
    /// </summary>
    void Start() {
        InitializeDecorShop();
        InitializeGeneralShop();
        InitDelucaShops();
        RefreshItemStands();
    }

    #region Messages
    /// <summary>
    /// Reached by SendMessage with this name; each call adds one.
    /// </summary>
    void PopBalloon() {
        balloonsPopped++;
    }

    /// <summary>
    /// Copies only x and y of the target, so this object, the camera in Scene, keeps its own z
    /// depth.
    /// </summary>
    void SetTarget(Transform target) {
        transform.position = new Vector3(target.position.x, target.position.y, transform.position.z);
    }
    #endregion

    #region Player
    public void AddItem(int id, int count) {
        inventory[id] += count;
    }

    public void AddDewdrops(int amount) {
        dewdrops += amount;
    }

    private void AddEXP(int skill, int exp) {
        skillEXP[skill] += exp;
    }

    private void AddDayEXP(int exp) {
        dayEXP += exp;
    }

    /// <summary>
    /// TryGetValue leaves count at 0 for a new key, so the first call stores 1 and the next 2.
    /// </summary>
    private void AddToPersonalGoals(string goal, int hobby) {
        string key = goal + hobby;
        int count;
        personalGoals.TryGetValue(key, out count);
        personalGoals[key] = count + 1;
    }

    /// <summary>
    /// The text is set before the object is shown.
    /// </summary>
    private void ErrorMessage(string text) {
        txtErrorMessage.text = text;
        txtErrorMessage.gameObject.SetActive(true);
    }

    /// <summary>
    /// Id 9999 takes the dewdrop sprite instead of an entry of itemSprite; any other id indexes
    /// itemSprite.
    /// </summary>
    private void SpawnItemSprite(int id, Vector3 position) {
        pickupSpriteObj.transform.position = position;
        if (id == 9999) {
            pickupSpriteObj.GetComponent<SpriteRenderer>().sprite = dewdropSprite;
        } else {
            pickupSpriteObj.GetComponent<SpriteRenderer>().sprite = itemSprite[id];
        }
        pickupSpriteObj.SetActive(true);
    }

    private void SetButton(GameObject obj) {
        EventSystem.current.SetSelectedGameObject(obj);
    }

    /// <summary>
    /// miniQuestionId keeps which question is open alongside its text.
    /// </summary>
    private void AskMiniQuestion(string text, int id) {
        txtMiniQuestion.text = text;
        miniQuestionId = id;
        menuMiniQuestion.SetActive(true);
    }

    /// <summary>
    /// A coroutine that clears isIndoor on its first step and ends at once.
    /// </summary>
    private IEnumerator GoOutside2() {
        isIndoor = false;
        yield break;
    }
    #endregion

    #region Cooking
    /// <summary>
    /// True when any of the nine slots holds id; asked for 0 it matches an empty slot.
    /// </summary>
    private bool ActiveIngredientExists(int id) {
        for (int i = 0; i < 9; i++) {
            if (activeIngredients[i] == id) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when at least two slots hold id: for {81, 0, 81, 0, ...} and id 81 the count is 2, as a
    /// chopping board recipe such as {81, 81} asks for.
    /// </summary>
    private bool ActiveIngredientExists2(int id) {
        int count = 0;
        for (int i = 0; i < 9; i++) {
            if (activeIngredients[i] == id) {
                count++;
            }
        }
        return count >= 2;
    }

    /// <summary>
    /// Clears only the first slot that matches, so removing a pair such as two of item 81 takes two
    /// calls.
    /// </summary>
    private void RemoveSpecificIngredient(int id) {
        for (int i = 0; i < 9; i++) {
            if (activeIngredients[i] == id) {
                activeIngredients[i] = 0;
                return;
            }
        }
    }

    /// <summary>
    /// A slot with 0 is hidden; any other id gets that item's sprite and is shown, so the row
    /// mirrors activeIngredients once this has run.
    /// </summary>
    private void RefreshActiveIngredients() {
        for (int i = 0; i < 9; i++) {
            if (activeIngredients[i] == 0) {
                activeIngredientObj[i].SetActive(false);
            } else {
                activeIngredientObj[i].GetComponent<Image>().sprite = itemSprite[activeIngredients[i]];
                activeIngredientObj[i].SetActive(true);
            }
        }
    }

    private bool OpenSpaceInPantry() {
        return pantry.Count < pantrySize;
    }

    /// <summary>
    /// Does not test pantrySize; OpenSpaceInPantry is the check against it.
    /// </summary>
    private void AddItemToPantry(int dishId, bool isMasterpiece) {
        pantry.Add(dishId);
        pantryMasterpiece.Add(isMasterpiece);
    }

    /// <summary>
    /// dishId indexes foodSprite, 0 to 79 in Scene.
    /// </summary>
    private void UnlockNewRecipe(int dishId) {
        newRecipeImage.sprite = foodSprite[dishId];
        menuNewRecipe.SetActive(true);
    }

    private void ShowPickupRecipe(int dishId) {
        pickupSpriteObj.GetComponent<SpriteRenderer>().sprite = foodSprite[dishId];
        pickupSpriteObj.SetActive(true);
    }
    #endregion

    #region Marketplace and calendar
    private void SetNavigationForTopInventoryButtons(int row) {
        curInventoryRow = row;
    }

    private string TownName() {
        return MenuScript.townName;
    }

    /// <summary>
    /// 3, and any other value outside 0 to 2, gives Winter.
    /// </summary>
    private string GetSeasonName(int season) {
        switch (season) {
            case 0:
                return "Spring";
            case 1:
                return "Summer";
            case 2:
                return "Fall";
            default:
                return "Winter";
        }
    }

    /// <summary>
    /// The parent is set first because localPosition is taken relative to the parent; zero then
    /// puts the pointer at the button's own origin.
    /// </summary>
    private void SetPointerOnButton(RectTransform rect) {
        calendarPointer.transform.SetParent(rect);
        calendarPointer.transform.localPosition = new Vector3(0,0,0);
    }
    #endregion

    #region Shops
    // The enum's names are also the names of the build items' prefabs under Object/.
    private string GetBuildItemName(int id) {
        return ((BuildItemType)id).ToString();
    }

    /// <summary>
    /// Slots step 0.2 to the right from x = -0.5: slot 0 at -0.5, slot 5 at 0.5; decor sits at y
    /// 0.3, the general shop below at y -0.3.
    /// </summary>
    private Vector3 GetDecorShopItemPos(int slot) {
        return new Vector3(-0.5f + slot * 0.2f, 0.3f, 0);
    }

    private Vector3 GetGeneralShopItemPos(int slot) {
        return new Vector3(-0.5f + slot * 0.2f, -0.3f, 0);
    }
    #endregion
}
