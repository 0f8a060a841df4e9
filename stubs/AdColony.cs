// Stand-in for the AdColony ad service: each configured zone has a video ready, and the host
// closes a playing video with CloseVideo.
using System;

public static class AdColony
{
    public static Action OnVideoStarted;
    public static Action<bool> OnVideoFinished;
    public static Action<bool, string, int> OnV4VCResult;

    static string[] zones = new string[0];
    static bool playing;

    public static void Configure(string appVersion, string appId, params string[] zoneIds)
    {
        zones = zoneIds;
    }

    // A blank or unset id has no video.
    public static bool IsVideoAvailable(string zoneId)
    {
        return !string.IsNullOrEmpty(zoneId) && Array.IndexOf(zones, zoneId) >= 0;
    }

    // Starts the zone's video; its result comes when the viewer closes it.
    public static void OfferV4VC(bool showPopup, string zoneId)
    {
        playing = true;
        OnVideoStarted?.Invoke();
    }

    // The host's side: the viewer closes the video, watched to its end or not.
    public static void CloseVideo(bool watched)
    {
        if (!playing)
            return;
        playing = false;
        OnVideoFinished?.Invoke(true);
        OnV4VCResult?.Invoke(watched, "cash", 1);
    }
}
