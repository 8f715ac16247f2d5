// Plays the engine's part: makes the assets and the scripts, sets what the Inspector would and
// calls each script's Start, for two loads of the scene; then uses MapManagerR and Base64.
using System;
using System.Reflection;
using UnityEngine;

// Runs the scripts outside the engine: two simulated scene loads each start Analitycs and LoadGame
// against one shared GamePlay object, then a map is selected, built and cleared, and a string is
// round-tripped through Base64.
GameObject gamePlay = new GameObject { tag = "GamePlay" };
gamePlay.transform.position = new Vector3(0, 1, 0);
for (int load = 1; load <= 2; load++)
{
    Console.WriteLine($"scene load {load}");
    Start(new Analitycs { googleAnalyticsV4 = new GoogleAnalyticsV4() });
    Start(new LoadGame { game = gamePlay.transform });
}
GameObject[] gamePlays = GameObject.FindGameObjectsWithTag("GamePlay");
// gamePlay was made with new and so is not in the scene, so gamePlays[0] throws
// IndexOutOfRangeException unless LoadGame instantiated a copy.
Console.WriteLine($"GamePlay objects: {gamePlays.Length}, at {gamePlays[0].transform.position}");

MapManagerR mapManager = new MapManagerR();
Console.WriteLine($"starting map: {mapManager.GetCurMap().name}");
mapManager.SetCurMapIndex(4);
Console.WriteLine($"selected map: {mapManager.GetCurMap().name}");
GameObject[] mapPrefabs = new GameObject[mapManager.maps.Count];
// One MAP-tagged prefab per map; prefabs made with new are not in the scene, so the following
// counts include only instantiated copies.
for (int i = 0; i < mapPrefabs.Length; i++) mapPrefabs[i] = new GameObject { tag = "MAP" };
mapManager.setMapsRref(mapPrefabs);
mapManager.CreateMap();
Console.WriteLine($"MAP objects after CreateMap: {GameObject.FindGameObjectsWithTag("MAP").Length}");
mapManager.ClearAllMaps();
Console.WriteLine($"MAP objects after ClearAllMaps: {GameObject.FindGameObjectsWithTag("MAP").Length}");
Console.WriteLine($"zombie mode map of level 12: {mapManager.getZombieModeMap(12)}");

string encoded = Base64.EncodeBase64("Hi, Zombie");
Console.WriteLine($"Base64: {encoded} -> {Base64.DecodeBase64(encoded)}");

static void Start(MonoBehaviour script)
{
    script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
