/*
 * Builds the whole scene in code: each object the game needs, its components, and the fields of
 * GameScript, BalloonScript, OfficeScript and OptionsMenu that an inspector would fill. Objects
 * come from Obj, which records them in objects so Unload can destroy them; Hidden makes them
 * inactive, Objs makes numbered sets, and Sprites makes placeholder sprites named with their
 * index, so Program can print which sprite a slot shows. The two sale prefabs are kept under
 * Resources instead, outside objects. Frames advances time in fixed steps and Unload tears the
 * scene down.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The scene in code, as the engine would load it from its scene and prefab files: the objects,
/// their components and the inspector references, with blank placeholder sprites.
/// </summary>
public class Scene {
    public GameObject mainCamera;
    public GameScript game;
    public Dialogue dialogue;
    public GameObject player;
    public BalloonScript balloon;
    public OfficeScript office;
    public OptionsMenu options;
    /// <summary>
    /// Every object made through Obj, in creation order; the sale prefabs are not in it.
    /// </summary>
    public List<GameObject> objects = new List<GameObject>();

    /// <summary>
    /// Order matters where a component is set up before it must run: the EventSystem comes first so
    /// it is there for GameScript's SetButton, and the balloon's fields are filled while its object
    /// is inactive.
    /// </summary>
    public Scene(Vector3 balloonPosition) {
        Obj("EventSystem").AddComponent<EventSystem>();

        mainCamera = Obj("Main Camera");
        mainCamera.AddComponent<Camera>();
        // GameScript and Dialogue share the camera object: Dialogue's helpers reach the game
        // through GetComponent<GameScript>(), and Program's messages go to this object.
        game = mainCamera.AddComponent<GameScript>();
        dialogue = mainCamera.AddComponent<Dialogue>();
        game.audio = mainCamera.AddComponent<AudioSource>();
        game.clickSound = new AudioClip { name = "click" };
        game.clickCancel = new AudioClip { name = "clickCancel" };
        game.clickMove = new AudioClip { name = "clickMove" };
        game.unlockSound = new AudioClip { name = "unlock" };

        // The counts are sizes the game indexes by: 200 item sprites match the 200-slot inventory,
        // so GiveRandomItem's Random.Range(0, 200) lands on a valid id, and 80 food sprites cover
        // the 40 sizzle pan and 40 chopping board dishes.
        game.itemSprite = Sprites("item", 200);
        game.foodSprite = Sprites("food", 80);
        game.buildIconSprite = Sprites("buildIcon", 700);
        game.animalSprite = Sprites("animal", 4);
        game.calendarEventSprite = Sprites("event", 154);
        game.dewdropSprite = new Sprite { name = "dewdrops" };

        // The sizzle pan pairs two different ingredients; the chopping board takes two of one.
        game.sizzlePanRecipe = new Recipe[40];
        game.chopBoardRecipe = new Recipe[40];
        for (int i = 0; i < 40; i++) {
            // Recipe i of the pan is items 1 + i and 41 + i, so recipe 0 is {1, 41} and recipe 39
            // is {40, 80}; recipe i of the board is two of 81 + i, from {81, 81} up to {120, 120},
            // all within the 200 item sprites.
            game.sizzlePanRecipe[i] = new Recipe { ingredientId = new int[] {1 + i, 41 + i} };
            game.chopBoardRecipe[i] = new Recipe { ingredientId = new int[] {81 + i, 81 + i} };
        }

        game.txtErrorMessage = Hidden("ErrorMessage").AddComponent<Text>();
        game.pickupSpriteObj = Hidden("PickupSprite");
        game.pickupSpriteObj.AddComponent<SpriteRenderer>();
        game.menuNewRecipe = Hidden("MenuNewRecipe");
        game.newRecipeImage = game.menuNewRecipe.AddComponent<Image>();
        // Nine ingredient slots, one per entry of activeIngredients, each with the Image that
        // RefreshActiveIngredients sets.
        game.activeIngredientObj = Images(Objs("Ingredient", 9));

        game.itemStandObj = Objs("ItemStand", 8);
        game.itemStandSpriteObj = Objs("ItemStandSprite", 8);
        for (int i = 0; i < 8; i++) {
            // Stand i sits at x = i, y = -2, so stand 5 is at (5, -2), each with a collider for
            // point tests.
            game.itemStandObj[i].transform.position = new Vector3(i, -2, 0);
            game.itemStandObj[i].AddComponent<BoxCollider2D>();
            game.itemStandSpriteObj[i].AddComponent<SpriteRenderer>();
        }
        game.menuInventory = Hidden("MenuInventory");
        game.inventoryTopButton = Objs("InventoryTopButton", 10);
        foreach (GameObject button in game.inventoryTopButton) {
            button.AddComponent<Button>();
        }
        game.mainButton = new Button[5];
        for (int i = 0; i < 5; i++) {
            game.mainButton[i] = Obj("MainButton" + i).AddComponent<Button>();
        }
        game.verticalArrow = Hidden("VerticalArrow");

        game.menuCalendar = Hidden("MenuCalendar");
        // 28 day buttons, each with the RectTransform that SetPointerOnButton parents the pointer
        // to.
        game.bCalendar = Objs("CalendarDay", 28);
        for (int i = 0; i < 28; i++) {
            game.bCalendar[i].AddComponent<RectTransform>();
            game.bCalendar[i].AddComponent<Button>();
        }
        // calendarObj and bCalendar are the same array, so a change through either field shows in
        // the other.
        game.calendarObj = game.bCalendar;
        game.calendarPointer = Obj("CalendarPointer");
        // Ten event markers with Images, the set Program prints after opening the calendar.
        game.calendarChildObj = Images(Objs("CalendarEventMarker", 10));
        game.txtCalendarTitle = Obj("CalendarTitle").AddComponent<Text>();
        game.txtCalendarSelectedEvent = Obj("CalendarSelectedEvent").AddComponent<Text>();
        game.txtCalendarSelectedEvent.gameObject.AddComponent<Animation>();
        game.menuEventAdded = Hidden("MenuEventAdded");
        game.txtEventAddedName = Obj("EventAddedName").AddComponent<Text>();
        game.txtEventAddedDate = Obj("EventAddedDate").AddComponent<Text>();
        game.eventAddedImage = Obj("EventAddedImage").AddComponent<Image>();
        game.menuMiniQuestion = Hidden("MenuMiniQuestion");
        game.txtMiniQuestion = Obj("MiniQuestion").AddComponent<Text>();

        game.IndoorParentObj = Objs("Indoor", 32);
        game.delucaItemObj = Objs("DelucaItem", 5);
        game.delucaItemSpriteRenderer = Renderers(game.delucaItemObj);
        game.delucaFurnitureObj = Objs("DelucaFurniture", 5);
        game.delucaFurnitureSpriteRenderer = Renderers(game.delucaFurnitureObj);
        game.auctionHouseItemObj = Objs("AuctionHouseItem", 4);
        game.auctionHouseSpriteRenderer = Renderers(game.auctionHouseItemObj);
        game.delucaAnimalObj = Obj("DelucaAnimal");
        game.delucaAnimalSpriteRenderer = game.delucaAnimalObj.AddComponent<SpriteRenderer>();
        game.delucaBuildItemObj = Obj("DelucaBuildItem");
        game.delucaBuildItemSpriteRenderer = game.delucaBuildItemObj.AddComponent<SpriteRenderer>();

        // Each prefab carries a SpriteRenderer because ItemSaleScript.Init writes its sprite
        // there; made with new GameObject rather than Obj, they stay out of objects and are not
        // destroyed by Unload.
        SalePrefab("itemSale");
        SalePrefab("buildItemSale");

        player = Obj("Player");
        // Layer 8 is the bit 1 << 8 = 256 that a mask must include for Physics2D.Raycast to see
        // the player.
        player.layer = 8;
        player.transform.position = new Vector3(2, 2, 0);
        // The 0.2 box centred on (2, 2) covers x and y from 1.9 to 2.1, so Program's balloon at
        // (2, 2.05) lies inside it.
        player.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);

        // Filled while inactive, as a scene is loaded, so Awake and OnEnable see the position.
        GameObject magicBalloon = Hidden("MagicBalloon");
        magicBalloon.transform.position = balloonPosition;
        balloon = magicBalloon.AddComponent<BalloonScript>();
        balloon.anim = magicBalloon.AddComponent<Animator>();
        // Activated only after its position, script and Animator are in place.
        magicBalloon.SetActive(true);

        GameObject officeObj = Obj("Office");
        office = officeObj.AddComponent<OfficeScript>();
        // The exclamation object starts hidden, so EnableExcla shows a change.
        office.excla = Hidden("Excla");

        GameObject optionsObj = Obj("OptionsMenu");
        options = optionsObj.AddComponent<OptionsMenu>();
        options.panelOptions = Obj("PanelOptions");
        // Options shown and controls hidden is the starting tab state.
        options.panelControls = Hidden("PanelControls");
        options.tabSelected = new Sprite { name = "tabSelected" };
        options.tabDeselected = new Sprite { name = "tabDeselected" };
    }

    /// <summary>
    /// Every object the scene makes goes through here, so objects lists all of them for Unload.
    /// </summary>
    GameObject Obj(string name) {
        GameObject go = new GameObject(name);
        objects.Add(go);
        return go;
    }

    /// <summary>
    /// The object is registered active and then turned off.
    /// </summary>
    GameObject Hidden(string name) {
        GameObject go = Obj(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Names get the index appended: Objs("ItemStand", 8) gives ItemStand0 to ItemStand7.
    /// </summary>
    GameObject[] Objs(string name, int count) {
        GameObject[] list = new GameObject[count];
        for (int i = 0; i < count; i++) {
            list[i] = Obj(name + i);
        }
        return list;
    }

    /// <summary>
    /// Returns the same array it was given, so a call can wrap Objs.
    /// </summary>
    static GameObject[] Images(GameObject[] list) {
        foreach (GameObject go in list) {
            go.AddComponent<Image>();
        }
        return list;
    }

    static SpriteRenderer[] Renderers(GameObject[] list) {
        SpriteRenderer[] renderers = new SpriteRenderer[list.Length];
        for (int i = 0; i < list.Length; i++) {
            renderers[i] = list[i].AddComponent<SpriteRenderer>();
        }
        return renderers;
    }

    /// <summary>
    /// Sprites("item", 200) gives item0 to item199, the names Shown prints.
    /// </summary>
    static Sprite[] Sprites(string name, int count) {
        Sprite[] list = new Sprite[count];
        for (int i = 0; i < count; i++) {
            list[i] = new Sprite { name = name + i };
        }
        return list;
    }

    /// <summary>
    /// Registers the prefab under "Object/" plus its name, e.g. Object/itemSale, the path named on
    /// ItemSaleScript.
    /// </summary>
    static void SalePrefab(string name) {
        GameObject prefab = new GameObject(name);
        prefab.AddComponent<SpriteRenderer>();
        prefab.AddComponent<ItemSaleScript>();
        Resources.Add("Object/" + name, prefab);
    }

    // Runs frames of 0.1 seconds for the given time.
    public static void Frames(float seconds) {
        // t sums float steps of 0.1, so the count is about seconds / 0.1, 15 for 1.5 seconds, and
        // rounding in the sum can change it by one.
        for (float t = 0; t < seconds; t += 0.1f) {
            Engine.RunFrame(0.1f);
        }
    }

    // Unloads the scene: its objects are destroyed at the end of the next frame.
    public void Unload() {
        foreach (GameObject go in objects) {
            Object.Destroy(go);
        }
        // RunFrame(0) advances no game time; it only runs the frame at whose end the destroys take
        // effect.
        Engine.RunFrame(0);
    }
}
