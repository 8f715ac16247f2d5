/*
 * Checks the game scripts against the engine stub: Analitycs' printed session, LoadGame across two
 * starts, Base64 round trips, MapManagerR's map list and selection, and zombie-mode map numbers.
 * Scripts run through their non-public Start, called by reflection as the engine would.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scene is static, so every test that touches it stays in this class and starts from an empty one.
public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test and removes all
    /// GamePlay and MAP objects an earlier test left.
    /// </summary>
    public GameTests()
    {
        foreach (string tag in new[] { "GamePlay", "MAP" })
            foreach (GameObject go in GameObject.FindGameObjectsWithTag(tag)) UnityEngine.Object.Destroy(go);
    }

    static void Start(MonoBehaviour script)
    {
        // Only a non-public instance Start is found; otherwise GetMethod returns null and Invoke
        // throws NullReferenceException.
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    [Fact]
    public void AnalitycsSendsOneStartGameEventInOneSession()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Captures the stub's prints; the old writer is restored before the assert.
        Console.SetOut(output);
        Start(new Analitycs { googleAnalyticsV4 = new GoogleAnalyticsV4() });
        Console.SetOut(console);
        Assert.Equal(new[] { "analytics: session start", "analytics: event StartGame/Start/SG/1", "analytics: session end", "" },
            output.ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void LoadGameLeavesOneGamePlayAfterTwoSceneLoads()
    {
        GameObject prefab = new GameObject { tag = "GamePlay" };
        prefab.transform.position = new Vector3(1, 2, 3);
        Start(new LoadGame { game = prefab.transform });
        Start(new LoadGame { game = prefab.transform });
        GameObject gamePlay = Assert.Single(GameObject.FindGameObjectsWithTag("GamePlay"));
        // The prefab is not in the scene, so the single object is an instantiated copy, and its
        // position shows it was taken from the prefab.
        Assert.Equal(new Vector3(1, 2, 3), gamePlay.transform.position);
    }

    [Fact]
    public void Base64EncodesDecodesAndRejectsInvalidText()
    {
        Assert.Equal("SGk=", Base64.EncodeBase64("Hi"));
        Assert.Equal("Zombie · 僵尸", Base64.DecodeBase64(Base64.EncodeBase64("Zombie · 僵尸")));
        Assert.Throws<FormatException>(() => Base64.DecodeBase64("not base64!"));
    }

    [Fact]
    public void MapManagerSetsFiveMapsAndSelectsFromOne()
    {
        MapManagerR mapManager = new MapManagerR();
        Assert.Equal(new[] { "Enemy Stronghold", "Dead Town", "Exotic Town", "Factory", "map5" },
            Array.ConvertAll(mapManager.maps.ToArray(), map => ((MapR)map).name));
        Assert.False(mapManager.GetMapByIndex(4).active);
        mapManager.UnlockAllMaps();
        Assert.True(mapManager.GetMapByIndex(4).active);
        Assert.Equal("Dead Town", mapManager.GetCurMap().name);
        // The asserts show 1-based numbering: 3 selects list entry 2, the starting Dead Town is
        // entry 1, and 0 makes GetCurMap throw.
        mapManager.SetCurMapIndex(3);
        Assert.Same(mapManager.GetMapByIndex(2), mapManager.GetCurMap());
        mapManager.SetCurMapIndex(0);
        Assert.Throws<ArgumentOutOfRangeException>(() => mapManager.GetCurMap());
    }

    [Fact]
    public void CreateMapPutsTheCurrentMapIntoTheSceneAndClearAllMapsTakesItOut()
    {
        MapManagerR mapManager = new MapManagerR();
        GameObject[] prefabs = { new GameObject { tag = "MAP" }, new GameObject { tag = "MAP" }, new GameObject { tag = "MAP" } };
        prefabs[2].transform.position = new Vector3(4, 5, 6);
        mapManager.setMapsRref(prefabs);
        mapManager.SetCurMapIndex(3);
        mapManager.CreateMap();
        GameObject map = Assert.Single(GameObject.FindGameObjectsWithTag("MAP"));
        Assert.Equal(new Vector3(4, 5, 6), map.transform.position);
        mapManager.ClearAllMaps();
        Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
    }

    [Fact]
    public void ZombieModeMapRepeatsEveryTenLevels()
    {
        MapManagerR mapManager = new MapManagerR();
        // Level 11 gives the same map as level 1, and 12 one above it, so only the level's place
        // within each ten matters.
        Assert.Equal(new[] { 10, 15, 10, 11 }, Array.ConvertAll(new[] { 1, 10, 11, 12 }, mapManager.getZombieModeMap));
    }
}
