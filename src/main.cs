using UnityEngine;

public class main : MonoBehaviour
{

    private string FLURRY_API = "YOUR_FLURRY_API_KEY";

    // Start is called before the first frame update
    void Start()
    {
        // Open the session before logging, so the start event falls inside it.
        FlurryAgent.Instance.onStartSession(FLURRY_API);
        FlurryAgent.Instance.logEvent("Game Started");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Unity also calls this when a scene unload destroys this object.
    /// </summary>
    void OnDestroy()
    {
        FlurryAgent.Instance.logEvent("Game End");
        FlurryAgent.Instance.onEndSession();
    }
}
