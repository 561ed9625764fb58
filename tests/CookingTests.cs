/*
 * Cooks through the main camera's CookSizzlePan and CookChopBoard messages with chosen ingredient
 * slots. The tests check the pantry, the leftover slots, experience, recipe unlocks and the error
 * texts.
 */
using Xunit;

public class CookingTests : SceneTest {

    /// <summary>
    /// Fills the nine slots from the first, leaving 0, an empty slot, in the rest.
    /// </summary>
    void Slots(params int[] ids) {
        game.activeIngredients = new int[9];
        ids.CopyTo(game.activeIngredients, 0);
    }

    [Fact]
    public void SizzlePanCooksDishIntoPantryAndUsesUpIngredients() {
        // Items 1 and 41 make dish 0 and are used up, while item 7 stays in its slot.
        Slots(1, 41, 7);
        Send("CookSizzlePan");

        Assert.Equal(new[] {0}, game.pantry);
        Assert.Equal(new[] {0, 0, 7, 0, 0, 0, 0, 0, 0}, game.activeIngredients);
        // skillEXP[6] may be either 10 or 30.
        Assert.Contains(game.skillEXP[6], new[] {10, 30});
        Assert.Equal(3, game.dayEXP);
        Assert.Equal(1, game.sizzlePanRecipeUnlocked[0]);
        Assert.Equal(1, game.recipeTimesCooked[0]);
        Assert.True(game.menuNewRecipe.activeSelf);
        Assert.False(game.activeIngredientObj[0].activeSelf);
        Assert.Equal("item7", game.activeIngredientObj[2].GetComponent<UnityEngine.UI.Image>().sprite.name);
    }

    [Fact]
    public void ChopBoardRecipeOfOneIngredientNeedsTwoOfIt() {
        // A lone 81 is refused. With two 81s, both are consumed into dish 40, and the 3 between
        // them stays.
        Slots(81, 3);
        Send("CookChopBoard");
        Assert.Empty(game.pantry);
        Assert.StartsWith("I can't make a recipe", game.txtErrorMessage.text);

        Slots(81, 3, 81);
        Send("CookChopBoard");
        Assert.Equal(new[] {40}, game.pantry);
        Assert.Equal(new[] {0, 3, 0, 0, 0, 0, 0, 0, 0}, game.activeIngredients);
        Assert.Equal(1, game.chopBoardRecipeUnlocked[0]);
    }

    [Fact]
    public void LockedRecipeIsCookedBeforeKnownOneThenLowestKnown() {
        // Dish 0 is already known, so the still-locked dish 1, made from 2 and 42, is cooked
        // first. In the second round both dishes are known, and dish 0 is cooked even though its
        // ingredients come second; no new-recipe menu opens.
        game.sizzlePanRecipeUnlocked[0] = 1;
        Slots(1, 41, 2, 42);
        Send("CookSizzlePan");
        Assert.Equal(new[] {1}, game.pantry);
        Assert.Equal(new[] {1, 41, 0, 0, 0, 0, 0, 0, 0}, game.activeIngredients);

        game.menuNewRecipe.SetActive(false);
        Slots(2, 42, 1, 41);
        Send("CookSizzlePan");
        Assert.Equal(new[] {1, 0}, game.pantry);
        Assert.False(game.menuNewRecipe.activeSelf);
    }

    [Theory]
    [InlineData(new[] {1}, 20, "I don't have enough cooking ingredients!")]
    [InlineData(new[] {1, 2}, 20, "I can't make a recipe with these ingredients! I should try other combinations...")]
    [InlineData(new[] {1, 41}, 0, "The pantry is full!")]
    public void ErrorMessageLeavesEverythingAsItWas(int[] slots, int pantrySize, string message) {
        // Each failing case must leave the slots, pantry, cooking experience and unlocks
        // untouched. A pantry size of 0 makes even a valid pair fail.
        game.pantrySize = pantrySize;
        Slots(slots);
        int[] before = (int[])game.activeIngredients.Clone();
        Send("CookSizzlePan");

        Assert.Equal(message, game.txtErrorMessage.text);
        Assert.True(game.txtErrorMessage.gameObject.activeSelf);
        Assert.Equal(before, game.activeIngredients);
        Assert.Empty(game.pantry);
        Assert.Equal(0, game.skillEXP[6]);
        Assert.Equal(0, game.sizzlePanRecipeUnlocked[0]);
    }
}
