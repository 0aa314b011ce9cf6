/*
 * xUnit checks of a level under the stub engine: the countdown and time-out, wins with their star
 * and unlock prefs, crashes, the barrier's up and down cycle, the Escape flag and when the
 * interstitial shows. Each test builds its objects with helpers inherited from SceneTest, plays
 * frames, then sends trigger or collision messages to the car or calls GameOver directly. Fields
 * are set before the first played frame because that frame runs Start on every live script. Prefs
 * are read back afterwards to see what a win saved.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
    /// <summary>
    /// A finished level shows the results panel and hides the game controls, pause, camera and
    /// next-level button together.
    /// </summary>
    static void AssertEnded(LevelManager level, string result)
    {
        Assert.Equal(result, level.resultLabel.text);
        Assert.True(level.GUIResults.active);
        Assert.False(level.GUIGameControls.active || level.tpause.active || level.tcamera.active || level.GUIButtonNextLevel.active);
    }

    [Theory]
    [InlineData(false, "Task: Park in the parking zone")]
    [InlineData(true, "Task: Attach the trailer")]
    public void ClockCountsDownEachSecondToTimeOut(bool trailer, string task)
    {
        LevelManager level = Level("level_1", 3);
        // Set before the first frame, so the task text chosen at start sees it.
        level.romorkgereklimi = trailer;
        // The timer label drops by one every two Frames calls in this test, and "0" comes together
        // with the time-out.
        Frames(3);
        Assert.Equal(task, level.GUITask.text);
        Assert.Equal("2", level.TimerLabel.text);
        Frames(2);
        Assert.Equal("1", level.TimerLabel.text);
        Assert.False(level.GUIResults.active);
        Frames(2);
        Assert.Equal("0", level.TimerLabel.text);
        AssertEnded(level, "Time Out!");
    }

    [Theory]
    [InlineData(25, "3", "Excellent!")]
    [InlineData(20, "3", "Excellent!")]
    [InlineData(15, "2", "Good job!")]
    [InlineData(5, "1", "Could be better..")]
    public void WinPointWinsStarsByTimeLeftAndUnlocksTheNextLevel(int timeLeft, string stars, string result)
    {
        LevelManager level = Level("level_3", timeLeft);
        GameObject car = Car(level);
        Frames(1);
        Enter(car, "WinPoint");
        Assert.Equal(stars, PlayerPrefs.GetString("level3star"));
        Assert.Equal("Stars_" + stars, level.starsResult.texture.name);
        Assert.Equal(result, level.resultLabel.text);
        // A win on level N writes "unlocked" under the key of level N+1.
        Assert.Equal("unlocked", PlayerPrefs.GetString("level4"));
        Assert.True(level.GUIResults.active && level.GUIButtonNextLevel.active);
        Assert.False(level.GUIGameControls.active);
    }

    [Fact]
    public void WinningTheLastLevelShowsAllUnlockedAndUnlocksNothing()
    {
        // Fifteen is the total the GameManager test expects, so level 15 is the last and no
        // level16 key is written.
        Make<GameManager>("GameManager");
        LevelManager level = Level("level_15");
        GameObject car = Car(level);
        Frames(1);
        Enter(car, "WinPoint");
        Assert.Equal("3", PlayerPrefs.GetString("level15star"));
        Assert.Equal("Congratulations! You've unlocked all levels", level.resultLabel.text);
        Assert.False(level.GUIButtonNextLevel.active);
        Assert.Equal("", PlayerPrefs.GetString("level16"));
    }

    [Fact]
    public void AWinStopsTheClock()
    {
        LevelManager level = Level("level_1", 3);
        GameObject car = Car(level);
        Frames(1);
        Enter(car, "WinPoint");
        // Twenty more frames leave time at 3, so the clock no longer counts once the level is won.
        Frames(20);
        Assert.Equal("Could be better..", level.resultLabel.text);
        Assert.Equal(3, level.time);
    }

    [Fact]
    public void ASceneNameWithoutUnderscoreMakesWinThrow()
    {
        // "level1" has no underscore, and the test expects the win to throw
        // IndexOutOfRangeException.
        GameObject car = Car(Level("level1"));
        Frames(1);
        Assert.Throws<IndexOutOfRangeException>(() => Enter(car, "WinPoint"));
    }

    [Fact]
    public void ACollisionWithAnUnlistedColliderCrashes()
    {
        LevelManager level = Level("level_1");
        GameObject car = Car(level);
        Frames(1);
        // Wall is not among the colliders the car ignores, so touching it ends the level as a
        // crash and saves no stars.
        Collide(car, "Wall");
        AssertEnded(level, "Crashed x!!");
        Assert.Equal("", PlayerPrefs.GetString("level1star"));
    }

    [Fact]
    public void ListedCollidersDoNothingAndNothingCountsAfterTheEnd()
    {
        LevelManager level = Level("level_1");
        GameObject car = Car(level);
        Frames(1);
        Collide(car, "Ground");
        Assert.False(LevelManager.gameEnded);
        Assert.False(level.GUIResults.active);
        // Ending by hand first: the later win and crash leave the result and the star pref
        // untouched.
        level.GameOver("Time Out!");
        Enter(car, "WinPoint");
        Collide(car, "Wall");
        Assert.Equal("Time Out!", level.resultLabel.text);
        Assert.Equal("", PlayerPrefs.GetString("level1star"));
    }

    /// <summary>
    /// Returns the tube's Animation, the only thing these tests read back from the barrier.
    /// </summary>
    static Animation Barrier(int timeUp, int timeDown)
    {
        Barrier barrier = Make<Barrier>("Barrier");
        barrier.timeUp = timeUp;
        barrier.timeDown = timeDown;
        barrier.barrierTube = new GameObject("Tube");
        return barrier.barrierTube.AddComponent<Animation>();
    }

    [Fact]
    public void BarrierGoesUpAndDownInTurn()
    {
        Level("level_1");
        // With timeUp 2 and timeDown 1 the tube plays BarrierUp for the first five frames,
        // BarrierDown from the sixth through the eighth, and BarrierUp again on the ninth.
        Animation tube = Barrier(2, 1);
        Frames(1);
        Assert.True(tube.IsPlaying("BarrierUp"));
        Frames(4);
        Assert.True(tube.IsPlaying("BarrierUp"));
        Frames(1);
        Assert.True(tube.IsPlaying("BarrierDown"));
        Frames(2);
        Assert.True(tube.IsPlaying("BarrierDown"));
        Frames(1);
        Assert.True(tube.IsPlaying("BarrierUp"));
    }

    [Fact]
    public void BarrierStopsOnceTheLevelHasEnded()
    {
        GameObject car = Car(Level("level_1"));
        Animation tube = Barrier(1, 1);
        Frames(1);
        // The crash ends the level; within one frame the tube stops playing either animation.
        Collide(car, "Wall");
        Frames(1);
        Assert.False(tube.IsPlaying("BarrierUp"));
        Frames(10);
        Assert.False(tube.IsPlaying("BarrierUp") || tube.IsPlaying("BarrierDown"));
    }

    [Fact]
    public void HoldingEscapeSetsKarar()
    {
        LevelManager level = Level("level_1");
        ExitKeyWatcher watcher = Make<ExitKeyWatcher>("Watcher");
        Frames(1);
        Assert.False(watcher.karar || level.karar);
        // Held keys stay in the set across frames, unlike clicks and touches, which clear at the
        // end of each frame.
        Input.held.Add(KeyCode.Escape);
        Frames(1);
        Assert.True(watcher.karar && level.karar);
    }

    [Theory]
    [InlineData(null, 1)]
    [InlineData(3, 0)]
    public void TheInterstitialShowsOnceOnCountsOneTwoFourAndEight(int? count, int shown)
    {
        if (count != null) PlayerPrefs.SetInt("carpmak", count.Value);
        Make<r_reklamiste>("Ads");
        Make<r_reklamgoster>("AdShow");
        Frames(3);
        Assert.True(r_reklamiste.reklamObjesi.IsLoaded());
        Assert.Equal(shown, r_reklamiste.reklamObjesi.shownCount);
    }

    [Fact]
    public void TheInterstitialWaitsUntilItHasLoaded()
    {
        PlayerPrefs.SetInt("carpmak", 2);
        // Without r_reklamiste nothing loads this ad, so a saved count of 2 alone does not make it
        // show.
        r_reklamiste.reklamObjesi = new InterstitialAd();
        Make<r_reklamgoster>("AdShow");
        Frames(3);
        Assert.Equal(0, r_reklamiste.reklamObjesi.shownCount);
        // Once loaded, the waiting script shows it within three more frames.
        r_reklamiste.reklamObjesi.LoadAd();
        Frames(3);
        Assert.Equal(1, r_reklamiste.reklamObjesi.shownCount);
    }
}
