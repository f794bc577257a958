// Plays the host's part: loads both plugins as BepInEx and Unity would, then runs the game's planet step and data load.
using System;
using UnityEngine;
using xiaoye97;

MegaLS.MegaLS megaLS = new MegaLS.MegaLS();
new ColorfulFoundationTest.ColorfulFoundation().Awake();
megaLS.Awake();
megaLS.Start();

for (int i = 1; i <= 2; i++)
{
    Material foundation = new Material { color = new Color(0.5f, 0.5f, 0.5f, 1f) };
    new PlanetSimulator { planetData = new PlanetData { reformMaterial = foundation } }.UpdateUniversalPosition();
    Color c = foundation.color;
    Console.WriteLine($"planet {i} foundation: {c.r}, {c.g}, {c.b}, {c.a}");
}

foreach (int id in new[] { 2103, 2104, 1001 })
{
    PrefabDesc d = new PrefabDesc();
    LDBTool.EditDataAction(new ItemProto { ID = id, prefabDesc = d });
    Console.WriteLine($"item {id}: items {d.stationMaxItemCount}, ships {d.stationMaxShipCount}, drones {d.stationMaxDroneCount}, kinds {d.stationMaxItemKinds}");
}
