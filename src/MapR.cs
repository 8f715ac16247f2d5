/*
 * Holds one map's settings as public fields; each setter only assigns its field, so assigning the
 * field directly has the same effect. The tests read name and active through MapManagerR.
 */
using UnityEngine;

public class MapR
{
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public bool active;
	public GameObject pref;
	public int playerPosCount;
	public bool[] posPlayerAtUp;

	public void setName(string name)
	{
		this.name = name;
	}

	public void setIndex(int index)
	{
		this.index = index;
	}

	public void setPrice(int price)
	{
		this.price = price;
	}

	public void setSpriteName(string spriteName)
	{
		this.spriteName = spriteName;
	}

	public void setActive(bool active)
	{
		this.active = active;
	}

	public void setPref(GameObject pref)
	{
		this.pref = pref;
	}

	// Called once the values are set.
	public void initMap()
	{
	}
}
