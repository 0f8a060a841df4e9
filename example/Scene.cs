// Plays Unity's part: starts both scripts, presses the reward buttons named on the command line
// and ends the game.
using System;

public static class Scene
{
    public static void Main(string[] args)
    {
        var game = new main();
        var ads = new videoAdScript { appId = "app", homeZoneId = "home", missionZoneId = "mission", storeZoneId = "store" };
        game.SendMessage("Start");
        ads.SendMessage("Start");
        foreach (var button in args)
        {
            ads.SendMessage(button + "RewardButton");
            AdColony.CloseVideo(true);
            Console.WriteLine("cash " + GameData.cash);
        }
        game.SendMessage("OnDestroy");
    }
}
