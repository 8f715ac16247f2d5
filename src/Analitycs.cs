/*
 * On scene start, opens an analytics session, logs one start-game event with value 1, and closes
 * it immediately.
 */
using UnityEngine;

public class Analitycs : MonoBehaviour
{
    public GoogleAnalyticsV4 googleAnalyticsV4;

    // Use this for initialization
    void Start()
    {
        googleAnalyticsV4.StartSession();
        googleAnalyticsV4.LogEvent("StartGame", "Start", "SG", 1);
        googleAnalyticsV4.StopSession();
    }
}
