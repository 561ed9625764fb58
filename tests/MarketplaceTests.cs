/*
 * Uses the main camera's ItemStand message, which takes a stand index, to check placing, selling
 * and taking back items at the market stands.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class MarketplaceTests : SceneTest {

    [Fact]
    public void EmptyStandOpensInventoryToPlaceItem() {
        // Stands start empty (-1 in itemStand), so stand 4 opens placing. The first inventory
        // button is selected, the main button is locked, the arrow sits over the stand and the
        // camera x is 4.
        Send("ItemStand", 4);

        Assert.True(game.menuInventory.activeSelf);
        Assert.True(game.placingItemStand);
        Assert.Same(game.inventoryTopButton[0], EventSystem.current.currentSelectedGameObject);
        Assert.False(game.mainButton[0].interactable);
        Assert.Equal(game.itemStandObj[4].transform.position, game.verticalArrow.transform.position);
        Assert.True(game.verticalArrow.activeSelf);
        Assert.Equal(4f, scene.mainCamera.transform.position.x);
    }

    [Fact]
    public void CoinsFromEveryStandArePaidOutInTurn() {
        // 9999 marks a sold stand whose coins wait in itemStandValue. The chosen stand pays first
        // and the others within half a second; after that, every sold stand is -1 with value 0.
        game.itemStand[2] = 9999;
        game.itemStandValue[2] = 50;
        game.itemStand[5] = 9999;
        game.itemStandValue[5] = 30;
        game.itemStand[6] = 12;
        game.interacting = true;

        Send("ItemStand", 5);
        Assert.Equal(30, game.dewdrops);
        Assert.Equal("dewdrops", game.pickupSpriteObj.GetComponent<SpriteRenderer>().sprite.name);

        Scene.Frames(0.5f);
        Assert.Equal(80, game.dewdrops);
        Assert.Equal(new[] {-1, -1, -1, -1, -1, -1, 12, -1}, game.itemStand);
        Assert.Equal(new int[8], game.itemStandValue);
        Assert.False(game.itemStandSpriteObj[2].activeSelf);
        Assert.True(game.itemStandSpriteObj[6].activeSelf);
        Assert.False(game.interacting);
    }

    [Fact]
    public void OwnItemComesBackAndFriendsItemStays() {
        // Only an item flagged as the player's own returns to the inventory; item 9 on stand 1
        // stays.
        game.itemStand[3] = 7;
        game.isMyItemInItemStand[3] = true;
        game.itemStand[1] = 9;
        Send("ItemStand", 1);
        Send("ItemStand", 3);

        Assert.Equal(1, game.inventory[7]);
        Assert.Equal(0, game.inventory[9]);
        Assert.Equal(-1, game.itemStand[3]);
        Assert.Equal(9, game.itemStand[1]);
        Assert.False(game.isMyItemInItemStand[3]);
        Assert.False(game.itemStandSpriteObj[3].activeSelf);
        Assert.Equal("item7", game.pickupSpriteObj.GetComponent<SpriteRenderer>().sprite.name);
    }
}
