/*
 * Builds a fresh scene for each test after resetting GameScript and MenuScript statics. It routes
 * game messages through the main camera's SendMessage.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test loads the example's scene, runs the first frame (Start) and unloads it after.
/// </summary>
public abstract class SceneTest : IDisposable {
    protected Scene scene;
    protected GameScript game;

    /// <summary>
    /// The default balloon spot, (2, 2.05), is the one the balloon tests treat as over the player.
    /// </summary>
    protected SceneTest() : this(new Vector3(2, 2.05f, 0)) {
    }

    protected SceneTest(Vector3 balloonPosition) {
        // Static fields outlive each scene, so the ones the tests change are reset before the new
        // scene is built. For the same reason, tests do not run in parallel.
        GameScript.tdc = 0;
        GameScript.Current_Event = 0;
        GameScript.townsfolkTalkedTo = new int[36];
        GameScript.townsfolkToAddHeartEXP = 0;
        GameScript.townsfolkLevel = new int[36];
        GameScript.townsfolkRomanceLevel = new int[36];
        GameScript.canHangOutToday = false;
        GameScript.isIndoor = false;
        GameScript.discoverLevel = new int[1001];
        GameScript.structureUpgradeEXP = new int[22];
        MenuScript.townName = string.Empty;
        scene = new Scene(balloonPosition);
        game = scene.game;
        Engine.RunFrame(0.1f);
    }

    protected void Send(string message) {
        scene.mainCamera.SendMessage(message);
    }

    protected void Send(string message, object value) {
        scene.mainCamera.SendMessage(message, value);
    }

    public void Dispose() {
        scene.Unload();
    }
}
