/*
 * Builds the general, decor and Deluca shops and the auction house through main-camera messages,
 * letting frames run where stock appears later. It then checks the ids, object names and sprites
 * each slot shows against what GameScript.discoverLevel marks as discovered.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest {

    /// <summary>
    /// Names the sprite a shop object shows, which is how the tests tell an item icon from a build
    /// icon.
    /// </summary>
    static string Shown(GameObject go) {
        return go.GetComponent<SpriteRenderer>().sprite.name;
    }

    [Fact]
    public void GeneralShopHasFixedStockBeforeAnyUpgrade() {
        // At shop level 0, checked after 1.5 seconds of frames, the three filled slots are fixed.
        // The long bench hangs under IndoorParentObj[25], and slots 3 and 5 stay unset.
        Scene.Frames(1.5f);

        Assert.Equal("Fence", game.generalShopObj[0].name);
        Assert.Equal("Planter_Small", game.generalShopObj[1].name);
        Assert.Equal("LongBench", game.generalShopObj[2].name);
        Assert.Same(game.IndoorParentObj[25].transform, game.generalShopObj[2].transform.parent);
        Assert.Null(game.generalShopObj[3]);
        Assert.Null(game.generalShopObj[5]);
    }

    [Fact]
    public void UpgradedGeneralShopRollsItemsAndUndiscoveredBuildItems() {
        Scene.Frames(1.5f);
        // Level 1 draws from item ids 0 to 140 in steps of 20. It also draws from build ids, three
        // per zone, with zones from 240 to 480 in steps of 40: that makes 21 build ids, and
        // removing the discovered 240 and 281 leaves 19.
        game.generalShopLevel = 1;
        GameScript.discoverLevel[240] = 1;
        GameScript.discoverLevel[281] = 2;
        var items = new List<int> {0, 40, 60, 80, 100, 120, 140};
        var buildItems = new List<int>();
        foreach (int zone in new[] {240, 280, 320, 360, 400, 440, 480}) {
            buildItems.AddRange(new[] {zone, zone + 1, zone + 2});
        }
        buildItems.Remove(240);
        buildItems.Remove(281);
        scene.mainCamera.SendMessage("InitializeGeneralShop");
        Scene.Frames(1.5f);

        for (int i = 0; i < 6; i++) {
            int id = game.generalShopItemID[i];
            // Item 0 is on the list, but the shop shows 0 as an empty slot.
            if (id == 0) {
                // Uses == rather than Assert.Null, so a destroyed object also counts as empty.
                Assert.True(game.generalShopObj[i] == null);
            } else if (game.generalShopType[i] == 0) {
                Assert.Contains(id, items);
                Assert.Equal(i.ToString(), game.generalShopObj[i].name);
                Assert.Equal("item" + id, Shown(game.generalShopObj[i]));
            } else {
                Assert.Equal(1, game.generalShopType[i]);
                Assert.Contains(id, buildItems);
                Assert.Equal("buildIcon" + id, Shown(game.generalShopObj[i]));
            }
        }
        // The six ids must all differ, so at most one slot can be empty.
        Assert.Equal(6, new HashSet<int>(game.generalShopItemID).Count);
    }

    [Fact]
    public void DecorShopOffersOnlyUndiscoveredDecor() {
        // With 680 to 684 discovered, only 685 is expected, in the first slot, with 0 in the other
        // five.
        for (int id = 680; id < 685; id++) {
            GameScript.discoverLevel[id] = 1;
        }
        scene.mainCamera.SendMessage("InitializeDecorShop");
        Scene.Frames(1.5f);

        Assert.Equal(new[] {685, 0, 0, 0, 0, 0}, game.decorShopItemID);
        Assert.Equal("buildIcon685", Shown(game.decorShopObj[0]));
        Assert.Null(game.decorShopObj[1]);
    }

    [Fact]
    public void DelucaShopsAndAuctionHouseShowOnlyUndiscoveredItems() {
        // Everything is discovered except 175, 520 and 600 to 604, and every farm animal has level
        // 1. The auction house may show 520 on one object or on none. Each furniture slot holds
        // one of 600 to 604 with its object shown, or -1 with its object hidden.
        for (int id = 0; id < 1001; id++) {
            GameScript.discoverLevel[id] = 1;
        }
        GameScript.discoverLevel[175] = 0;
        GameScript.discoverLevel[520] = 0;
        for (int id = 600; id < 605; id++) {
            GameScript.discoverLevel[id] = 0;
        }
        for (int i = 0; i < 12; i++) {
            game.farmAnimalLevel[i] = 1;
        }
        scene.mainCamera.SendMessage("InitDelucaShops");

        int shown = 0;
        for (int i = 0; i < 4; i++) {
            if (game.auctionHouseItemObj[i].activeSelf) {
                Assert.Equal("buildIcon520", Shown(game.auctionHouseItemObj[i]));
                shown++;
            }
        }
        Assert.InRange(shown, 0, 1);
        for (int i = 0; i < 5; i++) {
            int id = game.delucaFurnitureShopId[i];
            Assert.True(id == -1 || (id >= 600 && id < 605));
            Assert.Equal(id != -1, game.delucaFurnitureObj[i].activeSelf);
        }
        // With no animal left at level 0, the animal shop offers build item 175 instead.
        Assert.Equal(175, game.delucaAnimalShopId);
        Assert.True(game.delucaBuildItemObj.activeSelf);
        Assert.False(game.delucaAnimalObj.activeSelf);
        Assert.Equal("buildIcon175", game.delucaBuildItemSpriteRenderer.sprite.name);
    }

    [Fact]
    public void DelucaAnimalShopShowsUnboughtAnimalsBySpecies() {
        for (int id = 172; id < 176; id++) {
            GameScript.discoverLevel[id] = 1;
        }
        for (int i = 0; i < 12; i++) {
            // Only animal 4 is at level 0, so it is the one offered, shown with the animal1
            // sprite.
            game.farmAnimalLevel[i] = i == 4 ? 0 : 1;
        }
        scene.mainCamera.SendMessage("InitDelucaShops");

        Assert.Equal(4, game.delucaAnimalShopId);
        Assert.Equal("animal1", game.delucaAnimalSpriteRenderer.sprite.name);
        Assert.True(game.delucaAnimalObj.activeSelf);
        Assert.False(game.delucaBuildItemObj.activeSelf);
    }
}
