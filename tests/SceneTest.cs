using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts clean and builds what its scene would hold.</summary>
public abstract class SceneTest
{
    protected SceneTest() => Engine.Reset();

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.PlayFrame(0.5f);
    }

    protected static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    protected static GUITexture Button(float x, float y, float width, float height)
    {
        GUITexture texture = Make<GUITexture>("Button");
        texture.pixelInset = new Rect(x, y, width, height);
        return texture;
    }

    /// <summary>A click at a point given, as GUI rectangles are, from the top of the screen.</summary>
    protected static void ClickGui(float x, float yFromTop)
    {
        Input.Click(x, Screen.height - yFromTop);
        Frames(1);
    }

    protected static void Tap(float x, float y, TouchPhase phase = TouchPhase.Began)
    {
        Input.SetTouch(x, y, phase);
        Frames(1);
    }

    protected static string LastUrl => Application.openedURLs.LastOrDefault();

    /// <summary>A level scene: its LevelManager with the GUI objects and star thresholds 20 and 10.</summary>
    protected static LevelManager Level(string scene, int time = 30)
    {
        Application.LoadLevel(scene);
        LevelManager level = Make<LevelManager>("LevelManager");
        level.time = time;
        level.timeFor3Stars = 20;
        level.timeFor2Stars = 10;
        level.GUIGameControls = new GameObject("Controls");
        level.GUIResults = new GameObject("Results");
        level.GUIResults.SetActive(false);
        level.tcamera = new GameObject("Camera");
        level.tpause = new GameObject("Pause");
        level.GUIButtonNextLevel = new GameObject("Next");
        level.TimerLabel = Make<GUIText>("Timer");
        level.GUITask = Make<GUIText>("Task");
        level.starsResult = Make<GUITexture>("StarsResult");
        level.resultLabel = Make<GUIText>("Result");
        return level;
    }

    protected static GameObject Car(LevelManager level)
    {
        GameObject car = new GameObject("Car");
        car.AddComponent<arabacarpma>().levelManager = level;
        return car;
    }

    protected static void Enter(GameObject car, string colliderName) => car.SendMessage("OnTriggerEnter", Make<Collider>(colliderName));

    protected static void Collide(GameObject car, string colliderName) =>
        car.SendMessage("OnCollisionEnter", new Collision { collider = Make<Collider>(colliderName) });
}
