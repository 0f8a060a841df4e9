// Stand-in for the Flurry analytics service, which can't be had here: events print to the console.
using System;

public class FlurryAgent
{
    public static readonly FlurryAgent Instance = new FlurryAgent();

    // The open session's key; null when none is open.
    string session;

    public void onStartSession(string apiKey)
    {
        session = apiKey;
    }

    public void onEndSession()
    {
        session = null;
    }

    // An event logged with no session open is not recorded.
    public void logEvent(string eventName)
    {
        if (session != null)
            Console.WriteLine("Flurry " + session + ": " + eventName);
    }
}
