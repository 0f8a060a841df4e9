/*
 * Runs the game and ad scripts through SendMessage the way the engine would, with
 * AdColony.CloseVideo playing the viewer's part, then checks cash, the save file and console
 * output. The tests share static state: GameData.cash, AdColony's zones and playing flag,
 * FlurryAgent's session and the console writer.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that no two tests share the static state at once.
public class Tests
{
    readonly StringWriter output = new StringWriter();

    // Each test starts with no cash, no save file and the console captured.
    public Tests()
    {
        // Captures the console so each test can search what was printed.
        Console.SetOut(output);
        GameData.cash = 0;
        // Deleting a missing file does not throw, so a clean start needs no existence check.
        File.Delete(UserData.path);
    }

    static videoAdScript StartAds(string storeZoneId)
    {
        var ads = new videoAdScript { appId = "app", homeZoneId = "home", missionZoneId = "mission", storeZoneId = storeZoneId };
        ads.SendMessage("Start");
        return ads;
    }

    [Fact]
    public void SessionHoldsBothEventsOnly()
    {
        var game = new main();
        game.SendMessage("Start");
        game.SendMessage("OnDestroy");
        // Sent after OnDestroy, so it must not print if the session was ended.
        FlurryAgent.Instance.logEvent("Late");
        var text = output.ToString();
        Assert.Contains("Game Started", text);
        Assert.Contains("Game End", text);
        Assert.DoesNotContain("Late", text);
    }

    [Fact]
    public void MissionThenHomePayAndSave()
    {
        var ads = StartAds("store");
        ads.SendMessage("missionRewardButton");
        AdColony.CloseVideo(true);
        ads.SendMessage("homeRewardButton");
        AdColony.CloseVideo(true);
        Assert.Equal(15000, GameData.cash);
        Assert.Equal("15000", File.ReadAllText(UserData.path));
        Assert.Contains("Ad finished.", output.ToString());
    }

    [Fact]
    public void UnwatchedVideoOrZoneWithoutVideoPaysNothing()
    {
        var ads = StartAds("");
        ads.SendMessage("missionRewardButton");
        AdColony.CloseVideo(false);
        ads.SendMessage("storeRewardButton");
        AdColony.CloseVideo(true);
        Assert.Equal(0, GameData.cash);
        // The constructor deleted the file, so its absence shows no save happened.
        Assert.False(File.Exists(UserData.path));
    }

    [Fact]
    public void ConfiguredZoneHasVideo()
    {
        var ads = StartAds("store");
        Assert.True(ads.isVideoAvailable("store"));
        Assert.False(ads.isVideoAvailable("other"));
    }
}
