/*
 * Steps villagers' talk through the scene's dialogue script and checks the lines it returns. It
 * also checks the static GameScript state the talk changes: story stages, unlocks, romance levels,
 * queued heart experience and given items.
 */
using System.Collections.Generic;
using Xunit;

public class DialogueTests : SceneTest {

    // The talk box: one call per step until "*" ends the talk.
    static List<string> Talk(System.Func<string> next) {
        // tdc is reset before the first call. The 100-call cap stops a talk that never returns "*"
        // from hanging, and the count asserts then fail.
        var lines = new List<string>();
        GameScript.tdc = 0;
        for (int i = 0; i < 100; i++) {
            string line = next();
            lines.Add(line);
            if (line == "*") break;
        }
        return lines;
    }

    [Fact]
    public void StoryTalkSaysLinesInOrderRaisesStageAndUnlocks() {
        scene.dialogue.playerName = "Robin";
        MenuScript.townName = "Maplewood";
        // Willow's stage is townsfolkLevel[1]. Stage 3 ends at 4, queues 6 in
        // laterTownsfolkLevel[1] and sets discoverLevel[120] to 1.
        GameScript.townsfolkLevel[1] = 3;
        var lines = Talk(() => scene.dialogue.GetDialogueText("Willow"));

        Assert.Equal(7, lines.Count);
        Assert.Equal("搞定。这座小镇以后就叫做Maplewood!", lines[0]);
        Assert.Equal("他收到我的信了！现在有更多人手重建Maplewood.", lines[2]);
        Assert.Equal("#unlock", lines[5]);
        Assert.Equal("*", lines[6]);
        Assert.Equal(4, GameScript.townsfolkLevel[1]);
        Assert.Equal(1, GameScript.discoverLevel[120]);
        Assert.Equal(6, scene.dialogue.laterTownsfolkLevel[1]);
    }

    [Fact]
    public void RandomTopicEndsClearedWithHeartEXPQueued() {
        scene.dialogue.playerName = "Robin";
        GameScript.townsfolkTalkedTo[2] = 1;
        int step = 0;
        // GetRandomText is given the step itself. A finished topic clears townsfolkTalkedTo for
        // that villager and queues its index in townsfolkToAddHeartEXP: 2 for Dalton, 7 for
        // Lilith.
        var lines = Talk(() => scene.dialogue.GetRandomText("Dalton", step++));

        Assert.Equal(3, lines.Count);
        Assert.StartsWith("嘿 ， Robin。", lines[0]);
        Assert.Equal("*", lines[2]);
        Assert.Equal(0, GameScript.townsfolkTalkedTo[2]);
        Assert.Equal(2, GameScript.townsfolkToAddHeartEXP);

        // Lilith's topic 1 has four empty steps before it ends.
        GameScript.townsfolkTalkedTo[7] = 1;
        step = 0;
        lines = Talk(() => scene.dialogue.GetRandomText("Lilith", step++));

        Assert.Equal(5, lines.Count);
        Assert.Equal("*", lines[4]);
        Assert.Equal(0, GameScript.townsfolkTalkedTo[7]);
        Assert.Equal(7, GameScript.townsfolkToAddHeartEXP);
    }

    [Fact]
    public void EventTextGivesRomanceIdToItsVillagerAlone() {
        // Dalton is townsfolkLevel[2]. Even at 19, id 121 gives him the same "(CRUNCH.)" line as
        // id 0, and Willow's romance level stays 0 after these single calls.
        GameScript.townsfolkLevel[2] = 19;
        GameScript.tdc = 0;
        Assert.Equal("我 们 居 然 要 出 去 约 会 啊 ！ ", scene.dialogue.GetEventText(121, "Willow"));
        GameScript.tdc = 0;
        Assert.Equal("(CRUNCH.)", scene.dialogue.GetEventText(121, "Dalton"));
        GameScript.tdc = 0;
        Assert.Equal("(CRUNCH.)", scene.dialogue.GetEventText(0, "Dalton"));
        Assert.Equal(0, GameScript.townsfolkRomanceLevel[1]);
    }

    [Fact]
    public void RomanceTalkRaisesRomanceLevelAndAllowsHangout() {
        var lines = Talk(() => scene.dialogue.GetEventText(121, "Willow"));

        Assert.Equal(5, lines.Count);
        Assert.Equal(1, GameScript.townsfolkRomanceLevel[1]);
        Assert.True(GameScript.canHangOutToday);
        Assert.Equal(1, GameScript.townsfolkToAddHeartEXP);
    }

    [Fact]
    public void GivenItemsAndDewdropsLandInTheGamesInventory() {
        GameScript.townsfolkLevel[2] = 19;
        // Dalton's stage 19 talk puts item 120 into game.inventory and raises his stage to 20.
        Talk(() => scene.dialogue.GetDialogueText("Dalton"));
        Assert.Equal(1, game.inventory[120]);
        Assert.Equal(20, GameScript.townsfolkLevel[2]);

        GameScript.townsfolkRomanceLevel[1] = 10;
        game.dewdrops = 5;
        // Talk resets tdc to 0, and each step is read back from it. Romance level 10 for Willow
        // adds 200 dewdrops.
        Talk(() => scene.dialogue.GetRomanceText("Willow", GameScript.tdc));
        Assert.Equal(205, game.dewdrops);
    }
}
