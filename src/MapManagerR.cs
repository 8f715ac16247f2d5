/*
 * Builds a fixed list of five MapR entries at construction, tracks which one is current, and
 * spawns or removes its scene objects. Prefabs must be attached through setMapsRref before
 * CreateMap instantiates the current map's prefab. curMapIndex is one-based when GetCurMap reads
 * it, while GetMapByIndex takes the zero-based list position.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR 
{
	private GameResR gameRes;
	public MapR curUnlockMap;
	public ArrayList maps = new ArrayList();
	/// <summary>
	/// The constructor runs InitMaps, which overwrites this 3 with 2, so a new manager starts on
	/// "Dead Town".
	/// </summary>
	private int curMapIndexValue = 3;

	/// <summary>
	/// Maps hold these arrays by reference, so changing one here changes the map's view; map5
	/// shares posPlayerAtUpMap2.
	/// </summary>
	public bool[] posPlayerAtUpMap1 = new bool[] { true, true, true,true,true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false };
	public bool[] posPlayerAtUpMap2 = new bool[] { true, true, true,true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false };
	public bool[] posPlayerAtUpMap3 = new bool[] { true, true, true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false };
	public bool[] posPlayerAtUpMap4 = new bool[] { true, true, true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false };

	public int[] mapMaping = new int[] { 9 , 10 ,7 , 8 , 5 , 6 , 11, 12, 13, 14};

	public MapManagerR()
	{
		InitMaps();
	}

	public int curMapIndex
	{
		get {return curMapIndexValue;}
		set {curMapIndexValue = value;}
	}

	public void SetCurMapIndex(int cmi)
	{
		curMapIndex = cmi;
	}

	public int GetCurMapIndex()
	{
		return curMapIndex;
	}

	public MapR GetCurMap()
	{			
		// Example: curMapIndex 2 reads maps[1].
		return (MapR)maps[curMapIndex-1];
	}

	public MapR GetMapByIndex(int index)
	{			
		return (MapR)maps[index];
	}

	public void InitMaps()
	{
		MapR map = new MapR();
		map.setName("Enemy Stronghold");
		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
		map.playerPosCount = 6;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap1;
		map.initMap();
		maps.Add(map);	

		map = new MapR();
		map.setName("Dead Town");
		map.setIndex(1);
		map.setPrice(20000);
		map.setSpriteName("map2");
		map.playerPosCount = 6;
		map.setActive(true);
		map.posPlayerAtUp  = posPlayerAtUpMap2;
		map.initMap();
		maps.Add(map);	

		map = new MapR();
		map.setName("Exotic Town");
		map.setIndex(2);
		map.setPrice(20000);
		map.setSpriteName("map3");
		map.playerPosCount = 6;
		map.setActive(true);
		map.posPlayerAtUp  = posPlayerAtUpMap3;
		map.initMap();
		maps.Add(map);	

		map = new MapR();
		map.setName("Factory");
		map.setIndex(3);
		map.setPrice(21000);
		map.setSpriteName("map4");
		map.playerPosCount = 6;
		map.setActive(true);
		map.posPlayerAtUp  = posPlayerAtUpMap4;
		map.initMap();
		maps.Add(map);	

		// This entry skips setActive and playerPosCount, leaving both at MapR's own defaults until
		// UnlockAllMaps runs.
		map = new MapR();
		map.setName("map5");
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
		map.posPlayerAtUp  = posPlayerAtUpMap2;
		map.initMap();
		maps.Add(map);	

		curMapIndex  = 2;
	} 

	public void CreateMap()
	{
		Object.Instantiate(GetCurMap().pref);
	}

	public void ClearAllMaps()
	{		
		// Removes every object tagged "MAP", not only ones made by CreateMap.
		GameObject[] gos= GameObject.FindGameObjectsWithTag("MAP");
		foreach(GameObject go in gos)
		{
			Object.Destroy(go.gameObject);
		}	
	}

	public void SetCurUnlockMap(MapR map)
	{
		curUnlockMap = map;
	}

	public void UnlockAllMaps()
	{
		for(int i=0;i<maps.Count;i++)
		{
			((MapR)maps[i]).setActive(true);
		}
	}

	public void setMapsRref(GameObject[] mapsO)
	{
		// Pairs prefabs with maps by position; a longer array than maps overruns the ArrayList and
		// throws.
		for(int i=0;i<mapsO.Length;i++)
		{
			((MapR)maps[i]).setPref(mapsO[i]);
		}
	}

	public int getZombieModeMap(int level)
	{
		// Levels cycle every ten: level 1 or 11 gives slot 0, so 9 + 1 = 10; level 0 yields slot
		// -1 and fails.
		int slot  = (level-1)%10 ;
		return mapMaping[slot] +1;
	}
}
