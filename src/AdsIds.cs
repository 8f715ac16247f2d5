/*
 * Holds compile-time string constants that other code reads through the class name: three ad unit
 * IDs, an ad SDK game ID, an analytics tracking ID, an app ID with its signature, and two package
 * names.
 */
using UnityEngine;

public class AdsIds
{
    // ads
    public const string admobBannerId = "ca-app-pub-0000000000000000/0000000000"; //banner
    public const string admobFullId = "ca-app-pub-0000000000000000/0000000001"; //full page
    public const string admobNativeId = "ca-app-pub-0000000000000000/0000000002"; //native

    public const string unityId = "UNITY_ADS_GAME_ID";

    // analysis
    public const string googleAnalysisId = "UA-00000000-0";

    // other
    public const string chartboostAppId = "CHARTBOOST_APP_ID";
    public const string chartboostAppSign = "CHARTBOOST_APP_SIGNATURE";

    // game
    public const string game1 = "com.example.game2";
    public const string game2 = "com.example.game1";
}
