/*
 * Checks the scene's balloon, office and options scripts through their messages and methods.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneObjectTests : SceneTest {

    [Fact]
    public void BalloonOverPlayerPopsAndTellsGameScript() {
        Assert.Equal(1, game.balloonsPopped);
        Scene.Frames(0.5f);
        Assert.Equal("magicBalloonPop", scene.balloon.anim.playing);
        Scene.Frames(1.1f);
        // A destroyed object only compares equal to null through the engine's overloaded ==.
        // Assert.Null checks the bare reference, so it is not used here.
        Assert.True(scene.balloon == null);
    }

    [Fact]
    public void OfficeExclaIsShownAndHiddenByName() {
        scene.office.gameObject.SendMessage("EnableExcla");
        Assert.True(scene.office.excla.activeSelf);
        scene.office.gameObject.SendMessage("DisableExcla");
        Assert.False(scene.office.excla.activeSelf);
    }

    [Fact]
    public void OptionsMenuSwitchesBetweenPanels() {
        scene.options.ControlsTab();
        Assert.False(scene.options.panelOptions.activeSelf);
        Assert.True(scene.options.panelControls.activeSelf);
        scene.options.OptionsTab();
        Assert.True(scene.options.panelOptions.activeSelf);
        Assert.False(scene.options.panelControls.activeSelf);
    }

    [Fact]
    public void SelectControlZeroTakesItsPath() {
        // The console is swapped to capture the logged path and put back in finally, so a throw
        // cannot leave later tests writing to the buffer.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try {
            scene.options.SelectControl(0);
        } finally {
            Console.SetOut(console);
        }
        Assert.Equal("selectControl a:0", output.ToString().Trim());
    }
}

public class BalloonElsewhereTests : SceneTest {

    /// <summary>
    /// At (-8, -8) the balloon is away from the player, so four seconds pass without a pop.
    /// </summary>
    public BalloonElsewhereTests() : base(new Vector3(-8, -8, 0)) {
    }

    [Fact]
    public void BalloonAwayFromPlayerWandersWithoutPopping() {
        Scene.Frames(4f);
        Assert.Equal(0, game.balloonsPopped);
        Assert.False(scene.balloon == null);
    }
}
