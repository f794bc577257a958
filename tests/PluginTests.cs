using System.IO;
using UnityEngine;
using Xunit;
using xiaoye97;

public class PluginTests
{
    private const string ConfigPath = "BepInEx/config/com.evlalin.MegaLS.cfg";

    private static void StartMegaLS()
    {
        // Drops any handler an earlier test's plugin left, so only this instance answers.
        LDBTool.EditDataAction = null;
        MegaLS.MegaLS plugin = new MegaLS.MegaLS();
        plugin.Awake();
        plugin.Start();
    }

    // Items, ships, drones and kinds of a loaded item whose ship count was 7.
    private static int[] LoadItem(int id)
    {
        // A ship count of 7 shows whether the plugin leaves that field untouched.
        PrefabDesc d = new PrefabDesc { stationMaxShipCount = 7 };
        LDBTool.EditDataAction(new ItemProto { ID = id, prefabDesc = d });
        return [d.stationMaxItemCount, d.stationMaxShipCount, d.stationMaxDroneCount, d.stationMaxItemKinds];
    }

    [Fact]
    public void ColorfulFoundationPaintsUpdatedPlanetRed()
    {
        new ColorfulFoundationTest.ColorfulFoundation().Awake();
        Material foundation = new Material { color = new Color(0f, 0f, 1f, 1f) };
        // The stub method is empty, so the red can only come from what Awake hooked on.
        new PlanetSimulator { planetData = new PlanetData { reformMaterial = foundation } }.UpdateUniversalPosition();
        Assert.Equal(new Color(1f, 0f, 0f, 1f), foundation.color);
    }

    [Fact]
    public void MegaLSWritesDefaultsAndEnlargesStations()
    {
        // Deleting the file first makes the plugin bind its defaults and write them out.
        File.Delete(ConfigPath);
        StartMegaLS();
        Assert.Equal([50000, 50, 250, 6], LoadItem(2104));
        Assert.Equal([25000, 7, 250, 6], LoadItem(2103));
        Assert.Equal([0, 7, 0, 0], LoadItem(2105));
        Assert.True(File.Exists(ConfigPath));
    }

    [Fact]
    public void MegaLSReadsEditedFileAndGivesOneKindOutsideOneToSix()
    {
        Directory.CreateDirectory("BepInEx/config");
        File.WriteAllText(ConfigPath, "[ILSx星际物流站]\nILSMultiple星际物流站倍数 = 2\nILS max slots星际物流站最大物流种类 = 9\n[PLSx星际物流站]\nPLS max slots行星物流站最大物流种类 = 0\n");
        StartMegaLS();
        Assert.Equal([20000, 20, 100, 1], LoadItem(2104));
        Assert.Equal(1, LoadItem(2103)[3]);
    }
}
