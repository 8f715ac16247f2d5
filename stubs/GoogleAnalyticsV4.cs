// Stand-in for Google's analytics plug-in for Unity, which no registry serves: nothing is sent,
// each call prints what would be.
using System;
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public void StartSession()
    {
        Console.WriteLine("analytics: session start");
    }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Console.WriteLine($"analytics: event {eventCategory}/{eventAction}/{eventLabel}/{value}");
    }

    public void StopSession()
    {
        Console.WriteLine("analytics: session end");
    }
}
