/*
 * Builds the scene, lets a second and a half of frames pass, then drives GameScript, Dialogue,
 * OfficeScript and OptionsMenu as the engine and the player would, mostly by SendMessage to the
 * main camera, and prints the state each step leaves. The static fields scene and game are set
 * once at the start of Main and read by the helpers Talk, Cooked and Shown. The steps run in order
 * and later ones build on earlier state: the stands are loaded after the inventory menu is closed,
 * and Willow's stage carries from one talk to the next.
 */
using System;
using UnityEngine;

/// <summary>
/// The host's run: loads the scene, then delivers once each what the engine and the player would,
/// and prints what the player would see.
/// </summary>
public static class Program {
    static Scene scene;
    static GameScript game;

    public static void Main() {
        scene = new Scene(new Vector3(2, 2.05f, 0));
        game = scene.game;

        // Runs about fifteen frames of 0.1 seconds before anything is read, so the components have
        // had their first frames, where Unity calls Start, which fills the shops and item stands.
        Scene.Frames(1.5f);
        Console.WriteLine("== Shops");
        Console.WriteLine("General shop: " + Shown(game.generalShopObj));
        Console.WriteLine("Decor shop: " + Shown(game.decorShopObj));
        Console.WriteLine("Deluca items: " + Shown(game.delucaItemObj));
        Console.WriteLine("Deluca furniture: " + Shown(game.delucaFurnitureObj));
        Console.WriteLine("Auction house: " + Shown(game.auctionHouseItemObj));
        Console.WriteLine("Deluca animal shop: " + Shown(new GameObject[] {game.delucaAnimalObj, game.delucaBuildItemObj}));

        Console.WriteLine("== Cooking");
        // Items 1 and 41 are exactly the ingredients of sizzle pan recipe 0 in Scene, which pairs
        // item 1 + i with item 41 + i.
        game.activeIngredients = new int[] {1, 41, 0, 0, 0, 0, 0, 0, 0};
        scene.mainCamera.SendMessage("CookSizzlePan");
        Console.WriteLine("Sizzle pan with items 1 and 41: " + Cooked());
        // Two of item 81 match chopping board recipe 0, whose two ingredient ids are both 81.
        game.activeIngredients = new int[] {81, 0, 81, 0, 0, 0, 0, 0, 0};
        scene.mainCamera.SendMessage("CookChopBoard");
        Console.WriteLine("Chopping board with two of item 81: " + Cooked());
        // The pan is run on whatever the chopping board left in the slots, and only the error text
        // is printed, since that is where ErrorMessage writes.
        scene.mainCamera.SendMessage("CookSizzlePan");
        Console.WriteLine("Sizzle pan with empty slots: " + game.txtErrorMessage.text);

        Console.WriteLine("== Item stands");
        scene.mainCamera.SendMessage("ItemStand", 0);
        Console.WriteLine("Empty stand 0: inventory open " + game.menuInventory.activeSelf + ", selected " + UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name);
        game.menuInventory.SetActive(false);
        // 9999 is the id that SpawnItemSprite draws with the dewdrop sprite, so stands 2 and 5
        // hold 50 and 30 dewdrops; stand 3 holds item 7 marked as the player's own.
        game.itemStand[2] = 9999;
        game.itemStandValue[2] = 50;
        game.itemStand[5] = 9999;
        game.itemStandValue[5] = 30;
        game.itemStand[3] = 7;
        game.isMyItemInItemStand[3] = true;
        scene.mainCamera.SendMessage("ItemStand", 5);
        Scene.Frames(0.5f);
        Console.WriteLine("Coins from stands 5 and 2: dewdrops " + game.dewdrops + ", stands " + string.Join(",", game.itemStand));
        scene.mainCamera.SendMessage("ItemStand", 3);
        Console.WriteLine("Own item 7 back from stand 3: in inventory " + game.inventory[7] + ", stands " + string.Join(",", game.itemStand));

        Console.WriteLine("== Calendar");
        game.calendarEvents[3] = 1;
        game.calendarEvents[10] = 5;
        scene.mainCamera.SendMessage("Calendar");
        Console.WriteLine(game.txtCalendarTitle.text + ": " + Line(game.txtCalendarSelectedEvent.text) + ", markers " + Shown(game.calendarChildObj));
        // Calls the hover method directly, as a pointer over a calendar day would, and reads the
        // text it leaves.
        game.HoverCalendarEvent(4);
        Console.WriteLine("Hover day 4: " + Line(game.txtCalendarSelectedEvent.text));
        scene.mainCamera.SendMessage("AddEventToCalendar", 24);
        Console.WriteLine("Event added: " + game.txtEventAddedName.text + " on " + game.txtEventAddedDate.text);

        Console.WriteLine("== Bed and door");
        scene.mainCamera.SendMessage("Bed");
        Console.WriteLine("Bed asks: " + game.txtMiniQuestion.text);
        // isIndoor is set by hand first so the print shows GoOutside clearing it;
        // GameScript.GoOutside2 is the step that sets it to false.
        GameScript.isIndoor = true;
        scene.mainCamera.SendMessage("GoOutside");
        Console.WriteLine("Went outside: indoor " + GameScript.isIndoor);

        Console.WriteLine("== Office and options");
        scene.office.gameObject.SendMessage("EnableExcla");
        Console.WriteLine("Office excla shown: " + scene.office.excla.activeSelf);
        scene.office.gameObject.SendMessage("DisableExcla");
        Console.WriteLine("Office excla shown: " + scene.office.excla.activeSelf);
        // Switching to controls and back shows which of the two panels each tab leaves active;
        // Scene starts with options shown and controls hidden.
        scene.options.ControlsTab();
        Console.WriteLine("Controls tab: options " + scene.options.panelOptions.activeSelf + ", controls " + scene.options.panelControls.activeSelf);
        scene.options.OptionsTab();
        Console.WriteLine("Options tab: options " + scene.options.panelOptions.activeSelf + ", controls " + scene.options.panelControls.activeSelf);
        scene.options.SelectControl(0);

        Console.WriteLine("== Talks");
        // This is the name that Dialogue's N() puts into the talk text.
        scene.dialogue.playerName = "Robin";
        // Willow's stage starts at 1; the loop talks three times and each title reads the stage
        // before that talk, so a talk that raises it through LVLUP shows in the next title.
        GameScript.townsfolkLevel[1] = 1;
        for (int stage = 1; stage <= 3; stage++) {
            Talk("Willow, stage " + GameScript.townsfolkLevel[1], () => scene.dialogue.GetDialogueText("Willow"));
        }
        // discoverLevel[120] reads 1 if a talk unlocked the blueprint, since Unlock only lifts a 0
        // to 1.
        Console.WriteLine("Willow's stage " + GameScript.townsfolkLevel[1] + ", house blueprint " + GameScript.discoverLevel[120]);
        GameScript.townsfolkTalkedTo[2] = 1;
        // The lambda captures step, so the successive calls pass 0, 1, 2 and so on as the topic's
        // step number.
        int step = 0;
        Talk("Dalton, topic 1", () => scene.dialogue.GetRandomText("Dalton", step++));
        Console.WriteLine("Heart EXP queued for villager " + GameScript.townsfolkToAddHeartEXP);
        Talk("Willow, Farmer's Day", () => scene.dialogue.GetEventText(1, "Willow"));
        // Current_Event is set to the date event before GetEventText is called with the same id.
        GameScript.Current_Event = 121;
        Talk("Willow, date", () => scene.dialogue.GetEventText(121, "Willow"));
        Console.WriteLine("Willow's romance level " + GameScript.townsfolkRomanceLevel[1] + ", hangout today " + GameScript.canHangOutToday);

        Console.WriteLine("== Magic balloon");
        // At most 50 frames, five seconds, stopping early once the balloon reads as null; Scene
        // placed it 0.05 above the player's centre, inside the player's 0.2 by 0.2 box.
        for (int i = 0; i < 50 && scene.balloon != null; i++) {
            Engine.RunFrame(0.1f);
        }
        Console.WriteLine("Balloon over the player popped: " + (scene.balloon == null) + ", balloons popped " + game.balloonsPopped);
    }

    // The talk box: one call per step until "*" ends the talk; an "#input_" step asks the player.
    static void Talk(string title, Func<string> next) {
        Console.WriteLine("-- " + title);
        GameScript.tdc = 0;
        // The cap of 100 steps ends a talk that never gives "*" or an empty line.
        for (int i = 0; i < 100; i++) {
            string line = next();
            if (line == "*" || line == string.Empty) break;
            Console.WriteLine("  " + line);
            // An input step stores the answer in MenuScript.townName, which Dialogue's TN and
            // GameScript's TownName return, and ends the talk there.
            if (line.StartsWith("#input_")) {
                MenuScript.townName = "Maplewood";
                Console.WriteLine("  (the player names the town Maplewood)");
                break;
            }
        }
    }

    static string Cooked() {
        // skillEXP slot 6 is printed as cooking EXP; the flag shows whether UnlockNewRecipe opened
        // the new recipe menu.
        return "pantry " + string.Join(",", game.pantry) + ", cooking EXP " + game.skillEXP[6] + ", day EXP " + game.dayEXP + ", new recipe shown " + game.menuNewRecipe.activeSelf;
    }

    static string Line(string text) {
        return text.Replace("\n", " / ");
    }

    /// <summary>
    /// Names what each active object displays: the SpriteRenderer's sprite, else the UI Image's
    /// sprite, else the object's own name; null and inactive entries are skipped. With active
    /// objects showing item3 and item7 and one hidden, it gives "item3, item7"; an empty or
    /// all-hidden list gives an empty string.
    /// </summary>
    static string Shown(GameObject[] list) {
        string text = string.Empty;
        foreach (GameObject go in list) {
            if (go == null || !go.activeSelf) continue;
            SpriteRenderer r = go.GetComponent<SpriteRenderer>();
            UnityEngine.UI.Image image = go.GetComponent<UnityEngine.UI.Image>();
            string shown = r != null && r.sprite != null ? r.sprite.name : image != null && image.sprite != null ? image.sprite.name : go.name;
            text += (text == string.Empty ? string.Empty : ", ") + shown;
        }
        return text;
    }
}
