// The host's part, as Unity would play it: makes the objects that level_1 and main_menu hold, sets
// their fields, and plays frames with input through the engine stand-in.
using System;
using UnityEngine;

// Reset gives an empty 800x480 Windows-editor scene with no prefs, so all pixel positions below
// are for that screen.
Engine.Reset();
Application.LoadLevel("level_1");
GameObject results = new GameObject("GUIResults");
// Inactive results make the menu button parented under them inactive in hierarchy, so the engine
// neither starts nor updates it until the level shows its results.
results.SetActive(false);
LevelManager level = new GameObject("LevelManager").AddComponent<LevelManager>();
level.timeFor3Stars = 20;
level.timeFor2Stars = 10;
level.GUIGameControls = new GameObject("GUIGameControls");
level.GUIResults = results;
level.tcamera = new GameObject("tcamera");
level.tpause = new GameObject("tpause");
level.GUIButtonNextLevel = new GameObject("GUIButtonNextLevel");
level.TimerLabel = new GameObject("TimerLabel").AddComponent<GUIText>();
level.GUITask = new GameObject("GUITask").AddComponent<GUIText>();
level.starsResult = new GameObject("starsResult").AddComponent<GUITexture>();
level.resultLabel = new GameObject("resultLabel").AddComponent<GUIText>();
GameObject car = new GameObject("Car");
car.AddComponent<arabacarpma>().levelManager = level;
Barrier barrier = new GameObject("Barrier").AddComponent<Barrier>();
barrier.barrierTube = new GameObject("BarrierTube");
barrier.barrierTube.AddComponent<Animation>();
new GameObject("Ads").AddComponent<r_reklamiste>();
new GameObject("AdShow").AddComponent<r_reklamgoster>();
GameObject menuButton = new GameObject("MenuButton");
menuButton.transform.parent = results.transform;
menuButton.AddComponent<GUITexture>().pixelInset = new Rect(350, 100, 100, 50);
menuButton.AddComponent<anamenuyadon>();

// Sixteen half-second frames advance the engine clock by 8 seconds; the first also runs Start on
// every live script.
for (int i = 0; i < 16; i++)
    Engine.PlayFrame(0.5f);
Console.WriteLine(level.GUITask.text + ", timer " + level.TimerLabel.text);
// SendMessage calls OnTriggerEnter on each script of the car, passing a collider whose name, taken
// from its object, is WinPoint.
car.SendMessage("OnTriggerEnter", new GameObject("WinPoint").AddComponent<Collider>());
Console.WriteLine("Result: " + level.resultLabel.text + " with " + level.starsResult.texture.name + ", time left " + level.time);
Console.WriteLine("level1star = " + PlayerPrefs.GetString("level1star") + ", level2 = " + PlayerPrefs.GetString("level2"));

// Mouse and pixelInset both count from the bottom left, and (400, 125) lies inside (350, 100, 100,
// 50). The button went live with the results, so in the next frame its Start and Update both run
// while the click is still down.
Input.Click(400, 125);
Engine.PlayFrame(0.5f);
// A level loaded during a frame drops every object made so far when that frame ends; prefs
// survive.
Console.WriteLine("Menu button loads " + Application.loadedLevelName);

GameObject banner = new GameObject("Banner");
banner.SetActive(false);
GUITexture[] tiles = new GUITexture[3], stars = new GUITexture[3];
for (int n = 1; n <= 2; n++)
{
    tiles[n] = new GameObject("Level" + n).AddComponent<GUITexture>();
    // The layout script sets the tile's pixelInset from the screen size during the next frame, and
    // the centre click below reads it.
    tiles[n].gameObject.AddComponent<mainmenu_dizayn>().tipoBoton = n == 1 ? levelmy.l1 : levelmy.l2;
    stars[n] = new GameObject("Stars" + n).AddComponent<GUITexture>();
    stars[n].gameObject.transform.parent = tiles[n].gameObject.transform;
    LoadLevelButton button = tiles[n].gameObject.AddComponent<LoadLevelButton>();
    button.banergizle = banner;
    button.levelToLoad = n;
    button.levelToLoad_name = "level" + n;
    // These keys match the ones the win above wrote, so tile 2 finds level 2 unlocked.
    button.levelToLoad_star = "level" + n + "star";
}
Engine.PlayFrame(0.5f);
for (int n = 1; n <= 2; n++)
    Console.WriteLine("Tile " + n + ": " + tiles[n].texture.name + ", " + stars[n].texture.name);

Rect tile2 = tiles[2].pixelInset;
// Clicking the centre of whatever inset the layout chose hits the tile at any screen size.
Input.Click(tile2.x + tile2.width / 2, tile2.y + tile2.height / 2);
Engine.PlayFrame(0.5f);
Console.WriteLine("Tile 2 clicked: levelToLoad = " + GameManager.levelToLoad + ", banner shown " + banner.active + ", loads " + Application.loadedLevelName);
