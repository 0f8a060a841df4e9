using UnityEngine;

public class videoAdScript : MonoBehaviour 
{
    // App version number
    public string appVersion = "1.1";

    // This will store how many bonus currency that we award to the player.
    public int bonusCurrencyAmount;

    // Basics
    public string appId;
    public string homeZoneId;
    public string storeZoneId;
    public string missionZoneId;

    // Flag for double reward
    public bool doubleReward;

    void Start()
    {
        AdColony.Configure(
            appVersion,  // Arbitrary app version
            appId,
            homeZoneId,
            storeZoneId,
            missionZoneId);

        // Confirmed views are paid only through this handler.
        AdColony.OnV4VCResult = UpdateCurrencyText;
        AdColony.OnVideoStarted = OnVideoStarted;
        AdColony.OnVideoFinished = OnVideoFinished;
    }

    void Update()
    {

    }

    // Returns whether video is ready to play
    public bool isVideoAvailable(string zoneId)
    {
        if (AdColony.IsVideoAvailable(zoneId))
            return true;
        else
            return false;
    }

    public void homeRewardButton()
    {
        if (AdColony.IsVideoAvailable(homeZoneId))
        {
            AdColony.OfferV4VC(true, homeZoneId);
            doubleReward = false;
        }
        else
        {

        }
    }

    public void missionRewardButton()
    {

        if (AdColony.IsVideoAvailable(missionZoneId))
        {
            AdColony.OfferV4VC(true, missionZoneId);
            // Marks the next confirmed reward as doubled; the home and store buttons clear this
            // flag again.
            doubleReward = true;
        }
        else
        {

        }

    } // End missionRewardButton()

    public void storeRewardButton()
    {
        if (AdColony.IsVideoAvailable(storeZoneId))
        {
            AdColony.OfferV4VC(true, storeZoneId);
            doubleReward = false;
        }
        else
        {

        }
    } // end storeRewardButton

    


    // Callbacks that we can customize.
    void OnVideoStarted()
    {
    }
    void OnVideoFinished(bool ad_shown)
    {
        Debug.Log("Ad finished.");
    }

    void OnV4VCResult(bool success, string name, int amount)
    {
        // If the transaction was a success, then log the award.
        if (success)
        {
            Debug.Log("Awarded " + amount + " " + name);
        }
    }

    public void UpdateCurrencyText(bool success, string currencyName, int currencyAwarded)
    {
        // A failed view adds no cash and saves nothing.
        if (!success)
            return;

        // The payout ignores currencyAwarded and depends only on doubleReward: 10000 cash after a
        // mission ad, otherwise 5000.
        if (doubleReward)
        {
            GameData.cash += 10000;
            // Saving right after each payout keeps the added cash in stored progress.
            UserData.Save();
        }
        else
        {
            GameData.cash += 5000;
            UserData.Save();
        }
    }

}
