// Stand-in for the game's own types and for the LDBTool plugin, which hands each of the game's protos to EditDataAction.
using System;
using UnityEngine;

public class PlanetSimulator : MonoBehaviour
{
    public PlanetData planetData;

    // The game's own work is not here.
    public void UpdateUniversalPosition()
    {
    }
}

public class PlanetData
{
    public Material reformMaterial;
}

public class Proto
{
    public int ID;
}

public class ItemProto : Proto
{
    public PrefabDesc prefabDesc;
}

public class PrefabDesc
{
    public int stationMaxItemCount;
    public int stationMaxShipCount;
    public int stationMaxDroneCount;
    public int stationMaxItemKinds;
}

namespace xiaoye97
{
    public static class LDBTool
    {
        public static Action<Proto> EditDataAction;
    }
}
