/*
 * Handles several gameplay actions: cooking at two stations, the eight item stands, the seasonal
 * calendar, and stocking the in-town and Deluca shops. Each cook method matches the active
 * ingredients against a 40-entry recipe table, then updates EXP, the pantry and the recipe
 * counters. The item stands and shops keep their contents in parallel int arrays, where -1, 0 or
 * 9999 mark special states. A matching Refresh method rebuilds sprites or scene objects from those
 * arrays. The shop stock setters roll random contents first, and the Refresh calls must come after
 * them to show the new stock.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public partial class GameScript : MonoBehaviour
{   
    /// <summary>
    /// Cooks with the two active ingredients on the sizzle pan. Index i of sizzlePanRecipe maps to
    /// food id SizzlePanFoodStart + i, and that offset id is used for the pantry, unlocks and
    /// counters.
    /// </summary>
    private void CookSizzlePan() {
        // EXP is granted through AddEXP with category 6: 10 on a normal result, 30 on a
        // masterpiece.
        int successEXP = 10;
        int masterpieceEXP = 30;

        int foodId = -1;
        // Set only when the matched recipe has not been unlocked yet; it decides whether
        // UnlockNewRecipe runs.
        bool newRecipe = false;

        List<int> knownRecipes = new List<int>();

        // At least two non-empty ingredient slots are needed, because every recipe consumes two
        // ingredient ids.
        if (GetTotalActiveIngredients() > 1) {
            // Scans from 39 down to 0. The first match that is not yet unlocked ends the scan and
            // wins at once. Known matches are only collected for the fallback below.
            for (int i=39; i>=0; i--) {
                bool exists = true;

                // A recipe that lists the same ingredient twice is checked with
                // ActiveIngredientExists2. Checking the single id twice with
                // ActiveIngredientExists would pass when only one copy is present.
                if (sizzlePanRecipe[i].ingredientId[0] == sizzlePanRecipe[i].ingredientId[1]) {
                    //two same ingredients is required
                    if (!ActiveIngredientExists2(sizzlePanRecipe[i].ingredientId[0])) {
                        exists = false;
                    }
                } else {
                    // Both ids must be present; either one missing clears exists.
                    for (int y=0; y<2; y++) {
                        if (!ActiveIngredientExists(sizzlePanRecipe[i].ingredientId[y])) {
                           exists = false;
                        }
                    }
                }

                if (exists) {
                    if (sizzlePanRecipeUnlocked[i] == 0) {
                        foodId = i;
                        newRecipe = true;
                        break;
                    } else {
                        knownRecipes.Add(i);
                    }
                }
            }

            // knownRecipes was filled from high index to low, so its last entry is the
            // lowest-indexed known recipe that matched; the loop only takes that one entry.
            if (!newRecipe) {
                for (int j = knownRecipes.Count-1; j>=0; j--) {
                    foodId = knownRecipes[j];
                    break;
                }
            }
            

            // foodId stays -1 only when no recipe matched, whether new or known.
            if (foodId != -1) {
                //check produce ingredient slots
                if (OpenSpaceInPantry()) {
                    bool isMasterpiece = false;
                    int masterpieceRng = UnityEngine.Random.Range(0,100);
                    int[] upgradeExp = GetUpgradeLevelAndRemainder(structureUpgradeEXP[(int)StructureUpgradeType.Recipe]);
                    // Level 10 from GetUpgradeLevelAndRemainder needs at least 27 recipe upgrade
                    // EXP. The +5 lets rolls 94 to 99 pass, which raises the chance to 6%.
                    if (upgradeExp[0] >= 10) {
                        masterpieceRng += 5;//when upgraded - masterpiece chance +5
                    }
                    if (masterpieceRng >= 99) {
                        isMasterpiece = true;
                    }

                    // Day EXP and the personal goal are credited on every successful cook,
                    // masterpiece or not.
                    AddDayEXP(3);
                    AddToPersonalGoals("Hobby_Perform",6);
                    if (isMasterpiece) {
                        AddEXP(6, masterpieceEXP);
                        recipeMasterpiecesCooked[(int)CharacterFoodType.SizzlePanFoodStart + foodId]++;
                    } else {
                        AddEXP(6, successEXP);
                    }

                    if (newRecipe) {
                        UnlockNewRecipe((int)CharacterFoodType.SizzlePanFoodStart + foodId);
                    }

                    AddItemToPantry((int)CharacterFoodType.SizzlePanFoodStart + foodId, isMasterpiece);
                    ShowPickupRecipe((int)CharacterFoodType.SizzlePanFoodStart + foodId);
                    
                    recipeTimesCooked[(int)CharacterFoodType.SizzlePanFoodStart + foodId]++;
                    sizzlePanRecipeUnlocked[foodId] = 1;

                    // Both ingredient ids of the recipe are removed, even when they are the same
                    // id. RefreshActiveIngredients then rebuilds the active slots from what is
                    // left.
                    RemoveSpecificIngredient(sizzlePanRecipe[foodId].ingredientId[0]);
                    RemoveSpecificIngredient(sizzlePanRecipe[foodId].ingredientId[1]);
                    RefreshActiveIngredients();
        
                } else {
                    ErrorMessage("The pantry is full!");
                }
            } else {
                ErrorMessage("I can't make a recipe with these ingredients! I should try other combinations...");
            }
        } else {
            ErrorMessage("I don't have enough cooking ingredients!");
        }
    }

    /// <summary>
    /// Same flow as CookSizzlePan, but it reads chopBoardRecipe and chopBoardRecipeUnlocked. Its
    /// food ids are offset by ChopBoardFoodStart.
    /// </summary>
    private void CookChopBoard() {
        int successEXP = 10;
        int masterpieceEXP = 30;

        int foodId = -1;
        bool newRecipe = false;

        List<int> knownRecipes = new List<int>();

        if (GetTotalActiveIngredients() > 1) {
            // Descending scan. An unlocked-flag value of 0 means a new recipe, which wins
            // immediately. Other matches are queued in knownRecipes from high index to low.
            for (int i=39; i>=0; i--) {
                bool exists = true;

                // A same-id recipe needs the two-copy check in ActiveIngredientExists2.
                if (chopBoardRecipe[i].ingredientId[0] == chopBoardRecipe[i].ingredientId[1]) {
                    //two same ingredients is required
                    if (!ActiveIngredientExists2(chopBoardRecipe[i].ingredientId[0])) {
                        exists = false;
                    }
                } else {
                    for (int y=0; y<2; y++) {
                        if (!ActiveIngredientExists(chopBoardRecipe[i].ingredientId[y])) {
                           exists = false;
                        }
                    }
                }

                if (exists) {
                    if (chopBoardRecipeUnlocked[i] == 0) {
                        foodId = i;
                        newRecipe = true;
                        break;
                    } else {
                        knownRecipes.Add(i);
                    }
                }
            }

            // With no new recipe, the last queued entry is used. Because the queue was filled high
            // to low, that is the lowest-indexed known match.
            if (!newRecipe) {
                for (int j = knownRecipes.Count-1; j>=0; j--) {
                    foodId = knownRecipes[j];
                    break;
                }
            }

            if (foodId != -1) {
                //check produce ingredient slots
                if (OpenSpaceInPantry()) {
                    bool isMasterpiece = false;
                    // Same odds as the sizzle pan: a base 1%, or 6% once the recipe upgrade
                    // reaches level 10.
                    int masterpieceRng = UnityEngine.Random.Range(0,100);
                    int[] upgradeExp = GetUpgradeLevelAndRemainder(structureUpgradeEXP[(int)StructureUpgradeType.Recipe]);
                    if (upgradeExp[0] >= 10) {
                        masterpieceRng += 5;//when upgraded - masterpiece chance +5
                    }
       
                    if (masterpieceRng >= 99) {
                        isMasterpiece = true;
                    }

                    AddDayEXP(3);
                    AddToPersonalGoals("Hobby_Perform",6);

                    if (isMasterpiece) {
                        AddEXP(6, masterpieceEXP);
                        recipeMasterpiecesCooked[(int)CharacterFoodType.ChopBoardFoodStart + foodId]++;
                    } else {
                        AddEXP(6, successEXP);
                    }

                    if (newRecipe) {
                        UnlockNewRecipe((int)CharacterFoodType.ChopBoardFoodStart + foodId);
                    }

                    AddItemToPantry((int)CharacterFoodType.ChopBoardFoodStart + foodId, isMasterpiece);
                    ShowPickupRecipe((int)CharacterFoodType.ChopBoardFoodStart + foodId);

                    recipeTimesCooked[(int)CharacterFoodType.ChopBoardFoodStart + foodId]++;
                    chopBoardRecipeUnlocked[foodId] = 1;

                    // Removes both ingredients named by the chosen recipe, then refreshes the
                    // active slots.
                    RemoveSpecificIngredient(chopBoardRecipe[foodId].ingredientId[0]);
                    RemoveSpecificIngredient(chopBoardRecipe[foodId].ingredientId[1]);
                    RefreshActiveIngredients();
        
                } else {
                    ErrorMessage("The pantry is full!");
                }
            } else {
                ErrorMessage("I can't make a recipe with these ingredients! I should try other combinations...");
            }
        } else {
            ErrorMessage("I don't have enough cooking ingredients!");
        }
    }

    private bool RecipeExists () {
        return false;
    }

    /// <summary>
    /// Counts the non-zero entries among the first 9 activeIngredients slots, where 0 marks an
    /// empty slot. Example: {5,0,12,0,0,0,0,0,0} gives 2.
    /// </summary>
    private int GetTotalActiveIngredients() {
        int count = 0;
        for (int i = 0; i < 9; i++) {
            if (activeIngredients[i] == 0) {
                continue;
            } else {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// itemStand[id] encodes the stand's state: -1 is empty, 9999 holds dewdrops, and any other
    /// value is an item id. isMyItemInItemStand[id] tells the player's own item from a friend's.
    /// curItemStand remembers which stand started the interaction.
    /// </summary>
    private void ItemStand(int id) {
        curItemStand = id;

        // Empty stand: opens the inventory in placing mode. All 10 top buttons are shown and the
        // first 5 main buttons are locked. The camera and arrow point at this stand so the player
        // can choose what to place.
        if (itemStand[id] == -1) {
            //show inventory
            audio.PlayOneShot(clickSound,MenuScript.soundEffectsVolume);
            menuInventory.SetActive(true);
            for (int i = 0; i < 10; i++) {
                inventoryTopButton[i].SetActive(true);
                if (i < 5) {
                    mainButton[i].interactable = false;
                }
            }
            SetButton(inventoryTopButton[0].gameObject);
            SetNavigationForTopInventoryButtons(0);
            placingItemStand = true;
            Camera.main.SendMessage("SetTarget",itemStandObj[id].transform);
            verticalArrow.transform.position = itemStandObj[curItemStand].transform.position;
            verticalArrow.SetActive(true);
        } else if (itemStand[id] == 9999) {
            //dewdrop stand
            StartCoroutine(PickUpAllDewdropsFromMarketplace(id));
        } else if (isMyItemInItemStand[id]) {
            audio.PlayOneShot(clickCancel,MenuScript.soundEffectsVolume);
            AddItem(itemStand[id], 1);
            SpawnItemSprite(itemStand[id],itemStandObj[id].transform.position);
            itemStand[id] = -1;
            isMyItemInItemStand[id] = false;
            RefreshItemStands();
            interacting = false;
        } else {
            //friends item, can't pick up
        }
    }

    /// <summary>
    /// Visits all 8 stands once, starting at id and wrapping past 7 to 0. Example: id 5 visits
    /// 5,6,7,0,1,2,3,4. Each dewdrop stand pays out its itemStandValue and is cleared.
    /// </summary>
    private IEnumerator PickUpAllDewdropsFromMarketplace(int id) {
        for (int i=0; i<8; i++) {
            if (itemStand[id] == 9999) {
                AddDewdrops(itemStandValue[id]);
                itemStand[id] = -1;
                itemStandValue[id] = 0;

                SpawnItemSprite(9999,itemStandObj[id].transform.position);

                RefreshItemStands();
                // The 0.1 s pause happens only after a collected stand, so the pickups play one
                // after another. Stands without dewdrops are skipped with no delay.
                yield return new WaitForSeconds(0.1f);
            }
            id++;
            if (id > 7) {
                id = 0;
            }
        }
        // interacting is cleared only after the whole sweep ends, so the interaction stays locked
        // while the coroutine runs.
        interacting = false;
    }

    /// <summary>
    /// Turns off the 2D box colliders on all 8 stand objects. EnableStandColliders turns them back
    /// on.
    /// </summary>
    private void DisableStandColliders() {
        for (int i=0; i<8; i++) {
            itemStandObj[i].GetComponent<BoxCollider2D>().enabled = false;
        }
    }

    private void EnableStandColliders() {
        for (int i=0; i<8; i++) {
            itemStandObj[i].GetComponent<BoxCollider2D>().enabled = true;
        }
    }

    /// <summary>
    /// Rebuilds every stand sprite from itemStand. -1 hides the sprite, 9999 shows dewdropSprite,
    /// and any other value indexes itemSprite.
    /// </summary>
    private void RefreshItemStands() {
        for (int i = 0; i < 8; i++) {
            if (itemStand[i] == -1) {
                itemStandSpriteObj[i].SetActive(false);
            } else if (itemStand[i] == 9999) {
                //dewdrops sprite
                itemStandSpriteObj[i].GetComponent<SpriteRenderer>().sprite = dewdropSprite;
                itemStandSpriteObj[i].SetActive(true);
            } else {
                itemStandSpriteObj[i].GetComponent<SpriteRenderer>().sprite = itemSprite[itemStand[i]];
                itemStandSpriteObj[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Asks the bed prompt as mini-question id 0. Whatever happens next depends on how
    /// AskMiniQuestion handles id 0.
    /// </summary>
    private void Bed() {
        AskMiniQuestion("要上床睡觉了吗?",0);
    }

    private void Calendar() {
        menuCalendar.SetActive(true);
        // The calendar has 28 day buttons per season, 4 weeks of 7 days. day is 1-based and week
        // is 0-based. Example: day 3 of week 2 gives button index 16.
        int curButtonOnCal = (day -1) + (week * 7);
        RefreshCalendar();
        RefreshCalendarEvent(curButtonOnCal);
        // The pointer is parented to today's button and zeroed so it sits on that button.
        calendarPointer.transform.SetParent(bCalendar[curButtonOnCal].transform);
        calendarPointer.transform.localPosition = new Vector3(0,0,0);
        SetButton(bCalendar[curButtonOnCal]);

        // The title falls back to plain "Calendar" when TownName returns an empty string.
        if (TownName() == string.Empty) {
            txtCalendarTitle.text = "Calendar";
        } else {
            txtCalendarTitle.text = "Town of " + TownName();
        }
    }

    private void RefreshCalendar() {

        // Only 10 marker objects exist, so events past the tenth in a season get no marker.
        for (int i = 0; i < 10; i++) {
            calendarChildObj[i].SetActive(false);
        }
        // Markers are assigned in order of day, and this counter picks the next free one.
        curCalendarChildObj = 0;

        for (int i = 0; i < 28; i++) {
            // calendarEvents holds every season back to back, 28 entries each, so season 2 day
            // index 4 reads entry 60. A value above 0 is an event id, which also indexes
            // calendarEventSprite.
            int curEvent = i + (season * 28);
            if (calendarEvents[curEvent] > 0 && curCalendarChildObj < calendarChildObj.Length) {
                calendarChildObj[curCalendarChildObj].transform.SetParent(bCalendar[i].transform);
                calendarChildObj[curCalendarChildObj].transform.localPosition = new Vector3(0,0,0);
                calendarChildObj[curCalendarChildObj].GetComponent<Image>().sprite = calendarEventSprite[calendarEvents[curEvent]];
                calendarChildObj[curCalendarChildObj].SetActive(true);
                curCalendarChildObj++;
            }
        }
    }
    
    /// <summary>
    /// id arrives 1-based from the UI and is converted to the 0-based day index here.
    /// </summary>
    public void HoverCalendarEvent(int id) {
        audio.PlayOneShot(clickMove,MenuScript.soundEffectsVolume);
        RefreshCalendarEvent(id-1);
        SetPointerOnButton(calendarObj[id-1].GetComponent<RectTransform>());
    }

    private void RefreshCalendarEvent(int id) {
        // id is a 0-based day index within the current season, offset by season*28 as in
        // RefreshCalendar.
        int curEvent = id + (season * 28);
        string tempEventName = GetEventName(calendarEvents[curEvent]);

        // " " is the value GetEventName returns for a day with no known event. Those days show the
        // day and season instead of an event name.
        if (tempEventName == " ") {
            txtCalendarSelectedEvent.text = "Day " + (id+1) + "的" + GetSeasonName(season);
        } else {
            txtCalendarSelectedEvent.text = "Day " + (id+1) + "\n" + tempEventName;
        }

        // Stopping before playing restarts the text animation even when it is already running.
        txtCalendarSelectedEvent.GetComponent<Animation>().Stop();
        txtCalendarSelectedEvent.GetComponent<Animation>().Play();
    }

    /// <summary>
    /// Only event ids 5 and 24 build a populated ScoreEvent. Any other id returns the
    /// default-constructed instance from the first line.
    /// </summary>
    private ScoreEvent GetScoreEvent(int id) {
        ScoreEvent tempHolder = new ScoreEvent();

        switch (id) {
            // Both cases pass the same 5-value int array {5,10,15,20,30} followed by a second
            // 5-value int array. They differ in texts, in the second array's last three values and
            // in the final number, 40 here and 60 for id 24.
            case 5 :
                tempHolder = new ScoreEvent ("鸡 之 狂 潮 ！ ",
                                            "Welcome to Chicken Madness! Catch as many chickens as you can, and bring them back to Town Square before the timer runs out.",
                                            "Points",
                                            new int[] {5,10,15,20,30},
                                            new int[] {-1,-1,1268,1308,1621},
                                            40);
                break;
            case 24 :
                tempHolder = new ScoreEvent ("Hiding Cows!?", 
                                            "Those sneaky cows... They took the Air Balloon and are hiding in other locations! Try to find as many as you can before the timer runs out!",
                                            "Points",
                                            new int[] {5,10,15,20,30},
                                            new int[] {-1,-1,1269,1309,1622},
                                            60);
                break;
        }

        return tempHolder; 

    }

    /// <summary>
    /// Schedules eventId 1 to 3 days ahead in the first free calendar slot, then shows the
    /// announcement popup. interacting is set on entry and is not cleared here.
    /// </summary>
    private void AddEventToCalendar(int eventId) {
        interacting = true;
        // day - 1 is today's 0-based index in the week. Range(1,4) adds 1, 2 or 3.
        int addDay = (day - 1) + UnityEngine.Random.Range(1,4);

        int tempSeason = season;
        int tempWeek = week;
        int tempYear = year;

        // Overflow does not carry the extra days: any result of 7 or more becomes day 0 of the
        // next week. Example: index 5 + 3 = 8 becomes day 0 of week+1. Weeks wrap after 3 into the
        // next season, and seasons wrap after 3 into the next year.
        if (addDay >= 7) {
            addDay = 0;
            tempWeek++;
            if (tempWeek > 3) {
                tempWeek = 0;
                tempSeason++;
                if (tempSeason > 3) {
                    tempSeason = 0;
                    tempYear++;
                }
            }
        }

        // Moves forward one day at a time, with the same week and season wrapping, until an entry
        // equal to 0 is found. Only then is the event written.
        while(calendarEvents[addDay + (tempWeek * 7) + (tempSeason * 28)] != 0) {
            addDay++;
            if (addDay >= 7) {
                addDay = 0;
                tempWeek++;
                if (tempWeek > 3) {
                    tempWeek = 0;
                    tempSeason++;
                    if (tempSeason > 3) {
                        tempSeason = 0;
                        tempYear++;
                    }
                }
            }
        }

        audio.PlayOneShot(unlockSound, MenuScript.soundEffectsVolume);
        calendarEvents[addDay + (tempWeek * 7) + (tempSeason * 28)] = eventId;
        txtEventAddedName.text = GetEventName(eventId);
        // The shown day is the 1-based day within the season. Example: week 2, addDay 0 reads "Day
        // 15".
        txtEventAddedDate.text = "Day " + ((tempWeek * 7) + addDay + 1) + "的" + GetSeasonName(tempSeason);
        eventAddedImage.sprite = calendarEventSprite[eventId];
        menuEventAdded.SetActive(true);

    }

    /// <summary>
    /// Maps event ids to display names. The ids come in blocks: 1-8, 21-28, 41-48, 61-68 and 81-88,
    /// then 100-101, a date block 121-133 and a gift block 141-153. Some listed ids return
    /// string.Empty. Unlisted ids return " ", which RefreshCalendarEvent treats as "no event".
    /// </summary>
    private string GetEventName(int eventId) {
        string value = " ";

        switch (eventId) {
            case 1:
                value = "Farmer's Day!";
                break;
            case 2:
                value = "A Mysterious Visitor!?";
                break;
            case 3:
                value = "Scavenger Hunt";
                break;
            case 4:
                value = "A Rare Slimeapple?";
                break;
            case 5:
                value = "Mad Chickens!";
                break;
            case 6:
                value = "A Sweet Valentine!";
                break;
            case 7:
                value = "A Plague of Weeds!?";
                break;
            case 8:
                value = "Treasure Trails!";
                break;
            case 21:
                value = "Thunderstorm!";
                break;
            case 22:
                value = "Bug Swarm!";
                break;
            case 23:
                value = "Cookout Competition!";
                break;
            case 24:
                value = "Hiding Cows!?";
                break;
            case 25:
                value = "Smashing Melons!?";
                break;
            case 26:
                value = "Starry Starry Night!";
                break;
            // string.Empty differs from the " " default. RefreshCalendarEvent therefore shows
            // these ids as "Day N" with a blank name line, not the season text.
            case 27:
                value = string.Empty;
                break;
            case 28:
                value = string.Empty;
                break;
            case 41:
                value = "Pumpkin Day!";
                break;
            case 42:
                value = "Fishing Competition!";
                break;
            case 43:
                value = "A Hungry Piggy!";
                break;
            case 44:
                value = "Spooky Ghosts!";
                break;
            case 45:
                value = "Lamp Festival!";
                break;
            case 46:
                value = "Hide N Seek!";
                break;
            case 47:
                value = string.Empty;
                break;
            case 48:
                value = string.Empty;
                break;
            case 61:
                value = "Snowman Day!";
                break;
            case 62:
                value = "A Snow Storm!";
                break;
            case 63:
                value = "Catch the Bunnies!";
                break;
            case 64:
                value = "Winter Fairy Night!";
                break;
            case 65:
                value = string.Empty;
                break;
            case 66:
                value = string.Empty;
                break;
            case 67:
                value = string.Empty;
                break;
            case 68:
                value = string.Empty;
                break;
            case 81:
                value = "A Queen Visits!";
                break;
            case 82:
                value = "A Gobby Horde!?";
                break;
            case 83:
                value = "A Large Meteor!?";
                break;
            case 84:
                value = "Hero Day!";
                break;
            case 85:
                value = string.Empty;
                break;
            case 86:
                value = string.Empty;
                break;
            case 87:
                value = string.Empty;
                break;
            case 88:
                value = string.Empty;
                break;
            case 100:
                value = "My Wedding Day!";
                break;
            case 101:
                value = "It Fell From the Sky";
                break;
            case 121:
                value = "与 薇 洛 约 会 ！ ";
                break;
            case 122:
                value = "A Date With Dalton!";
                break;
            case 123:
                value = "A Date With Dudley!";
                break;
            case 124:
                value = "A Date With Laura!";
                break;
            case 125:
                value = "A Date With Bubsy!";
                break;
            case 126:
                value = "A Date With Ash!";
                break;
            case 127:
                value = "A Date With Lilith!";
                break;
            case 128:
                value = "A Date With Zana!";
                break;
            case 129:
                value = "A Date With Terric!";
                break;
            case 130:
                value = "A Date With Mel!";
                break;
            case 131:
                value = "A Date With Maximilian!";
                break;
            case 132:
                value = "A Date With Iris!";
                break;
            case 133:
                value = "A Date With Stranger!";
                break;
            case 141:
                value = "Willow's Gift!";
                break;
            case 142:
                value = "Dalton's Gift";
                break;
            case 143:
                value = "Dudley's Gift";
                break;
            case 144:
                value = "Laura's Gift";
                break;
            case 145:
                value = "Bubsy's Gift";
                break;
            case 146:
                value = "Ash's Gift";
                break;
            case 147:
                value = "Lilith's Gift";
                break;
            case 148:
                value = "Zana's Gift";
                break;
            case 149:
                value = "Terric's Gift";
                break;
            case 150:
                value = "Mel's Gift";
                break;
            case 151:
                value = "Maximilian's Gift";
                break;
            case 152:
                value = "Iris's Gift";
                break;
            case 153:
                value = "Stranger's Gift";
                break;
            default:
                value = " ";
                break;
        }

        return value;
    }

    /// <summary>
    /// Returns an integer from 80 to 99, since the upper bound of Range is exclusive for ints.
    /// </summary>
    private int GetFishDrop() {
        return UnityEngine.Random.Range(0,20) + 80;
    }

    /// <summary>
    /// Only "housePlayer" gets an offset, (0, -0.2). Every other name returns (0, 0).
    /// </summary>
    private Vector2 GetIndoorPosition(string myName) {//for indoor-outdoor 
        Vector2 value = new Vector2(0,0);
        switch (myName) {
            case "housePlayer":
                value = new Vector2(0,-0.2f);
                break;
         }
        return value;
    }

    private void GoOutside() {
        StartCoroutine(GoOutside2());
    }

    /// <summary>
    /// Rolls the decor stock first, then starts the coroutine that builds the scene objects for it.
    /// </summary>
    private void InitializeDecorShop() {

        Debug.Log("InitializeDecorShop");

        SetDecorShopItems();
        StartCoroutine(RefreshDecorShop());

    }

    private void InitializeGeneralShop() {
        // Before the first upgrade, the stall shows a fixed set of three build items as type 2,
        // built from prefabs loaded by name. Slots 3-5 are -1 and skipped by RefreshGeneralShop.
        // After an upgrade the stock is rolled at random instead.
        if (generalShopLevel == 0) { //if havent upgraded before
            generalShopItemID[0] = (int)BuildItemType.Fence;
            generalShopItemID[1] = (int)BuildItemType.Planter_Small;
            generalShopItemID[2] = (int)BuildItemType.LongBench;
            generalShopItemID[3] = -1;
            generalShopItemID[4] = -1;
            generalShopItemID[5] = -1;

            generalShopType[0] = 2;
            generalShopType[1] = 2;
            generalShopType[2] = 2;
        } else {
            SetGeneralShopItems(); 
        }
        
        StartCoroutine(RefreshGeneralShop());
    }

    /// <summary>
    /// Rebuilds the 6 decor slots one at a time, 0.2 s apart, so a full refresh takes about 1.2 s.
    /// Each old object is destroyed before its slot is rebuilt.
    /// </summary>
    private IEnumerator RefreshDecorShop() {
        for (int i=0; i<6; i++) {
            if (decorShopObj[i] != null) {
                Destroy(decorShopObj[i]);
            }
            // SetDecorShopItems writes 0 into slots it cannot fill, and -1 is also treated as
            // empty. Both leave the slot with no object.
            if (decorShopItemID[i] == -1 || decorShopItemID[i] == 0) {
                //no more item
            } else {
                string myName = GetBuildItemName(decorShopItemID[i]);
                Debug.Log("s: " + myName);
                // Each slot object is named with its index as a string. It is given layer 26 and
                // parented to indoor parent 31, and its icon is passed through the "Init" message.
                decorShopObj[i] = (GameObject)Instantiate(Resources.Load("Object/buildItemSale"), GetDecorShopItemPos(i), Quaternion.identity);
                decorShopObj[i].SendMessage("Init",buildIconSprite[decorShopItemID[i]]);
                decorShopObj[i].layer = 26;
                decorShopObj[i].name = string.Empty + i;
                decorShopObj[i].transform.SetParent(IndoorParentObj[31].transform);
            }
            Debug.Log("decorShopItemID i" + i + ": " + decorShopItemID[i]);
            yield return new WaitForSeconds(0.2f);
        }
    }

    /// <summary>
    /// Rebuilds the 6 stall slots 0.2 s apart. generalShopType picks the prefab: 0 uses itemSale
    /// with an item sprite, and 1 uses buildItemSale with a build icon. 2 loads the build item's
    /// own prefab by name.
    /// </summary>
    private IEnumerator RefreshGeneralShop() {
        for (int i=0; i<6; i++) {
            if (generalShopObj[i] != null) {
                Destroy(generalShopObj[i]);
            }
            if (generalShopItemID[i] == -1 || generalShopItemID[i] == 0) {
                //no more item
            } else {
                if (generalShopType[i] == 0) {
                    generalShopObj[i] = (GameObject)Instantiate(Resources.Load("Object/itemSale"), GetGeneralShopItemPos(i), Quaternion.identity);
                    generalShopObj[i].SendMessage("Init",itemSprite[generalShopItemID[i]]);
                    generalShopObj[i].layer = 26;
                    generalShopObj[i].name = string.Empty + i;
                } else if (generalShopType[i] == 1){
                    generalShopObj[i] = (GameObject)Instantiate(Resources.Load("Object/buildItemSale"), GetGeneralShopItemPos(i), Quaternion.identity);
                    generalShopObj[i].SendMessage("Init",buildIconSprite[generalShopItemID[i]]);
                    generalShopObj[i].layer = 26;
                    generalShopObj[i].name = string.Empty + i;
                } else if (generalShopType[i] == 2){
                    string myName = GetBuildItemName(generalShopItemID[i]);
                    generalShopObj[i] = (GameObject)Instantiate(Resources.Load("Object/" + myName), GetGeneralShopItemPos(i), Quaternion.identity);
                    generalShopObj[i].name = GetBuildItemName(generalShopItemID[i]);
                }
                generalShopObj[i].transform.SetParent(IndoorParentObj[25].transform);
            }
            yield return new WaitForSeconds(0.2f);
        }
        
    }

    /// <summary>
    /// Starts at level 1 and adds a level for every 3 EXP; what is left over becomes the remainder.
    /// Example: 10 EXP gives {4, 1}, and level 10 first appears at 27 EXP. Any exp below 3,
    /// negative included, returns level 1 with exp itself as the remainder.
    /// </summary>
    public static int[] GetUpgradeLevelAndRemainder(int exp) {
        int[] levelAndRemainder = new int[] {1,0};

        while(exp >= 3) {
            levelAndRemainder[0]++;
            exp -= 3;
        }
        levelAndRemainder[1] = exp;

        return levelAndRemainder;
    }

    

    /// <summary>
    /// All four stock setters must run before RefreshDelucaShops, which only reads the arrays they
    /// write. SetAuctionHouse also replaces auctionHouseId with a new array.
    /// </summary>
    private void InitDelucaShops() {
        SetDelucaItemShop();
        SetDelucaFurnitureShop();
        SetDelucaAnimalShop();
        SetAuctionHouse();

        RefreshDelucaShops();

    }

    /// <summary>
    /// Item and furniture slots (5 each) treat -1 as empty. Auction slots show only when the id is
    /// above 0, so a slot left at 0 is hidden as well.
    /// </summary>
    private void RefreshDelucaShops() {
        for (int i=0; i<5; i++) {
            if (delucaItemShopId[i] != -1) {
                delucaItemSpriteRenderer[i].sprite = itemSprite[delucaItemShopId[i]];
                delucaItemObj[i].SetActive(true);
            } else {
                delucaItemObj[i].SetActive(false);
            }

            if (delucaFurnitureShopId[i] != -1) {
                delucaFurnitureSpriteRenderer[i].sprite = buildIconSprite[delucaFurnitureShopId[i]];
                delucaFurnitureObj[i].SetActive(true);
            } else {
                delucaFurnitureObj[i].SetActive(false);
            }
        }

        for (int i=0; i<4; i++) {
            if (auctionHouseId[i] > 0) {
                auctionHouseSpriteRenderer[i].sprite = buildIconSprite[auctionHouseId[i]];
                auctionHouseItemObj[i].SetActive(true);
            } else {
                auctionHouseItemObj[i].SetActive(false);
            }
        }

        // Ids above 100 are shown as build items; the undiscovered entries 172-175 added by
        // SetDelucaAnimalShop fall here. Ids 0-11 are farm animals, grouped in threes onto four
        // sprites. Example: id 7 is below 9 but not below 6, so it gets animalSprite[2].
        if (delucaAnimalShopId != -1) {
            if (delucaAnimalShopId > 100) {
                delucaBuildItemSpriteRenderer.sprite = buildIconSprite[delucaAnimalShopId];
                delucaAnimalObj.SetActive(false);
                delucaBuildItemObj.SetActive(true);
            } else {
                if (delucaAnimalShopId < 3) {//chicken - 0
                    delucaAnimalSpriteRenderer.sprite = animalSprite[0];
                } else if (delucaAnimalShopId < 6) {//cow - 1
                    delucaAnimalSpriteRenderer.sprite = animalSprite[1];
                } else if (delucaAnimalShopId < 9) {//gob - 2
                    delucaAnimalSpriteRenderer.sprite = animalSprite[2];
                } else { //pig - 3
                    delucaAnimalSpriteRenderer.sprite = animalSprite[3];
                }
                delucaAnimalObj.SetActive(true);
                delucaBuildItemObj.SetActive(false);
            }  
        } else {
            delucaAnimalObj.SetActive(false);
            delucaBuildItemObj.SetActive(false);
        }
        
    }

    /// <summary>
    /// Candidates are farm animal indexes 0-11 whose farmAnimalLevel is 0, plus discoverLevel
    /// entries 172-175 that are still 0. One is picked uniformly, or -1 when none are left.
    /// </summary>
    private void SetDelucaAnimalShop() {
        int ran = UnityEngine.Random.Range(0,12);

        List<int> availableAnimals = new List<int>();

        for (int i=0; i<12; i++) {
            if (farmAnimalLevel[i] == 0) {
                availableAnimals.Add(i);
            }
        }

        for (int i=172;i<176; i++) { //gobs
            if (discoverLevel[i] == 0) {
                availableAnimals.Add(i);
            }
        }

        if (availableAnimals.Count > 0) {
            delucaAnimalShopId = availableAnimals[ UnityEngine.Random.Range(0, availableAnimals.Count) ];
        } else {
            delucaAnimalShopId = -1;
        }

    }

    /// <summary>
    /// Pool: undiscovered ids 209-214 and 520-532. Each of the 4 slots rolls 1 in 5 to be empty
    /// (-1). Otherwise it draws a pool id without replacement, so no id repeats. When the pool is
    /// empty, the slot keeps the 0 from the new array.
    /// </summary>
    private void SetAuctionHouse() {
        List<int> availableItems = new List<int>();
        int tempId = 0;

        auctionHouseId = new int[4];

        for(int i=0; i<6; i++) { //gobs
            tempId = 209 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        for(int i=0; i<13; i++) { //marketplace
            tempId = 520 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        for(int i=0; i<4; i++) {
            if (UnityEngine.Random.Range(0,5) == 0) {
                //20% chance 
                auctionHouseId[i] = -1;
            } else if (availableItems.Count > 0) {
                int ran = UnityEngine.Random.Range(0, availableItems.Count);
                auctionHouseId[i] = availableItems[ran];
                availableItems.RemoveAt(ran);
            }
        }
    }

    /// <summary>
    /// Builds the pool of undiscovered furniture. The pool has six art blocks of 8 ids (from 246,
    /// 286, 326, 366, 406 and 446), decor 484-512, pavements 600-613 and walls 640-651.
    /// </summary>
    private void SetDelucaFurnitureShop() {
        List<int> availableItems = new List<int>();
        int tempId = 0;

        for(int i=0; i<8; i++) { //art
            tempId = 101 + 145 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
            tempId = 101 + 185 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
            tempId = 101 + 225 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
            tempId = 101 + 265 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
            tempId = 101 + 305 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
            tempId = 101 + 345 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        for(int i=0; i<29; i++) { //decor
            tempId = 101 + 383 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        for(int i=0; i<14; i++) { //pavements
            tempId = 101 + 499 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        for(int i=0; i<12; i++) { //walls
            tempId = 101 + 539 + i;
            if (discoverLevel[tempId] == 0) {
                availableItems.Add(tempId);
            }
        }

        // Same 1-in-5 empty roll as the auction house. A slot is also left empty when the list
        // runs out.
        for(int i=0; i<5; i++) {
            if (UnityEngine.Random.Range(0,5) == 0) {
                //20% chance 
                delucaFurnitureShopId[i] = -1;
            } else if (availableItems.Count > 0) {
                int ran = UnityEngine.Random.Range(0, availableItems.Count);
                delucaFurnitureShopId[i] = availableItems[ran];
                availableItems.RemoveAt(ran);
            } else {
                delucaFurnitureShopId[i] = -1;
            }
        }
    }

    /// <summary>
    /// Fixed pool of 33 ids, none filtered by discovery: the three enum items, 12 ids from 40-42,
    /// 60-62, 80-82 and 100-102, and 18 from 120-128 and 140-148. With 5 slots the pool never runs
    /// out.
    /// </summary>
    private void SetDelucaItemShop() {
        List<int> availableItems = new List<int>();

        availableItems.Add((int)ItemType.Carrot);
        availableItems.Add((int)ItemType.Potato);
        availableItems.Add((int)ItemType.Tomato);// seeds

        for(int i=0; i<3; i++) {
            availableItems.Add(40+i); // le soupe
            availableItems.Add(60+i);
            availableItems.Add(80+i);
            availableItems.Add(100+i);
        }

        for(int i=0; i<9; i++) { //stews & chopped veg
            availableItems.Add(120+i); 
            availableItems.Add(140+i); 
        }

        for (int i=0; i < 5; i++) {
            // 1 in 5 chance that a slot is empty. Otherwise the slot draws an id without
            // replacement, so no id appears twice.
            if (UnityEngine.Random.Range(0,5) == 0) {
                delucaItemShopId[i] = -1;
            } else {
                if (availableItems.Count > 0 ) {
                    int ran = UnityEngine.Random.Range(0, availableItems.Count);
                    delucaItemShopId[i] = availableItems[ran];
                    availableItems.RemoveAt(ran);
                }
            }
        }
    }

    /// <summary>
    /// Candidates are ids 680 to 680+itemsInZone-1 still undiscovered. Every upgrade-level branch
    /// sets itemsInZone to 6, so today that is 680-685.
    /// </summary>
    private void SetDecorShopItems() {

        int[] expArray = GetUpgradeLevelAndRemainder(structureUpgradeEXP[(int)StructureUpgradeType.Decor]);

        List<int> availableItems = new List<int>();
        int[] itemZone = new int[] {680};
        int upgradeLevel = expArray[0];
        int itemsInZone = 0;

        if (upgradeLevel == 10) {
            itemsInZone = 6;
        } else if (upgradeLevel >= 6) {
            itemsInZone = 6;
        } else if (upgradeLevel >= 3) {
            itemsInZone = 6;
        } else {
            itemsInZone = 6;
        }

        for(int i=0; i<itemZone.Length; i++) {

            for (int j=0; j< itemsInZone; j++) {
                availableItems.Add(itemZone[i] + j);
            }
        }

        List<int> avaiItems = new List<int>();

        for(int i=0; i<availableItems.Count; i++) {
            if (discoverLevel[availableItems[i]] == 0) {
                avaiItems.Add(availableItems[i]);
            }
        }

        //fill in empty slots 
        for (int i=0; i < 6; i++) {
            if (avaiItems.Count == 0) {
                decorShopItemID[i] = 0; //build items are all count from one 
                decorShopType[i] = 1;
            } else {
                int ran = UnityEngine.Random.Range(0, avaiItems.Count);
                decorShopItemID[i] = avaiItems[ran];
                decorShopType[i] = 1;
                avaiItems.RemoveAt(ran);
            }
            Debug.Log("decorShopItemID: " + decorShopItemID[i]);
        }
        
    }

    /// <summary>
    /// Rolls the 6 stall slots from two pools: regular items, and undiscovered build items whose
    /// range depends on the Stall upgrade level.
    /// </summary>
    private void SetGeneralShopItems() {
        int[] expArray = GetUpgradeLevelAndRemainder(structureUpgradeEXP[(int)StructureUpgradeType.Stall]);

        List<int> availableItems = new List<int>();
        List<int> availableBuildItems= new List<int>();
       
       int[] itemZone = new int[] {0, 40, 60, 80, 100, 120, 140}; 
       int[] buildItemZone = new int[] {240,280,320,360,400,440,480}; 

        int upgradeLevel = expArray[0];
        int itemsInZone = 0;

        // Build items per zone by level: 6 at exactly 10, 5 at 6 or more, 4 at 3-5, and 3 below
        // that. Example: level 4 offers 240-243, 280-283 and so on, 28 ids before the discovery
        // filter.
        if (upgradeLevel == 10) {
            itemsInZone = 6;
        } else if (upgradeLevel >= 6) {
            itemsInZone = 5;
        } else if (upgradeLevel >= 3) {
            itemsInZone = 4;
        } else {
            itemsInZone = 3;

        }

        for(int i=0; i<buildItemZone.Length; i++) {

            for (int j=0; j< itemsInZone; j++) {
                availableBuildItems.Add(buildItemZone[i] + j);
            }
        }

        // The base item pool is the 7 zone starts; the bonus lists below add more at levels 3, 6
        // and 10. Items are not filtered by discovery, so the pool holds at least 7 ids and never
        // runs out across 6 slots.
        for(int i=0; i<itemZone.Length; i++) {

            availableItems.Add(itemZone[i]);
        }
    
        //add bonus items as it levels up
        if (upgradeLevel >= 3) {
            availableItems.Add(1);
            availableItems.Add(121);
            availableItems.Add(122);
            availableItems.Add(141);
            availableItems.Add(142);
        } 
        if (upgradeLevel >= 6) {
            availableItems.Add(2);      
            availableItems.Add(123);
            availableItems.Add(124);
            availableItems.Add(143);
            availableItems.Add(144);
            availableItems.Add(41);
            availableItems.Add(61);
            availableItems.Add(81);
            availableItems.Add(101);
        } 
        if (upgradeLevel == 10) {
            availableItems.Add(3);
            availableItems.Add(125);      
            availableItems.Add(126);
            availableItems.Add(145);
            availableItems.Add(146);
            availableItems.Add(42);
            availableItems.Add(62);
            availableItems.Add(82);
            availableItems.Add(102);
        } 


        List<int> avaiBuildItems = new List<int>();

        for(int i=0; i<availableBuildItems.Count; i++) {
            if (discoverLevel[availableBuildItems[i]] == 0) {
                avaiBuildItems.Add(availableBuildItems[i]);
            }
        }
        //fill in empty slots 
        
        for (int i=0; i < 6; i++) {
            // Each slot is a coin flip: 0-49 picks a regular item (type 0), and 50-99 picks a
            // build item (type 1).
            int ran = UnityEngine.Random.Range(0,100);

            // Forcing ran to 0 once the build pool is empty sends the slot to the item pool. This
            // means an empty build list is never indexed.
            if (avaiBuildItems.Count == 0) {
                ran = 0;
            }
            
            if (ran < 50){ //50% chance for item 
                int ran2 = UnityEngine.Random.Range(0, availableItems.Count);
                generalShopItemID[i] = availableItems[ran2];
                generalShopType[i] = 0;
                // Both pools draw without replacement, so a single roll never shows the same id in
                // two slots.
                availableItems.RemoveAt(ran2);
            } else { //50% chance for build item 
                int ran2 = UnityEngine.Random.Range(0, avaiBuildItems.Count);
                generalShopItemID[i] = avaiBuildItems[ran2];
                generalShopType[i] = 1;
                avaiBuildItems.RemoveAt(ran2);
            }
        }
    }
}
