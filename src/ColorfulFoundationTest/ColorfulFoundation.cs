/*
 * Sets the color of each simulated planet's reformMaterial to one fixed RGBA value. Awake has
 * Harmony apply every patch class in this assembly. The prefix then runs before each
 * PlanetSimulator.UpdateUniversalPosition call and writes the static FDTColor into that planet's
 * material.
 */
using BepInEx;
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace ColorfulFoundationTest
{

    [BepInPlugin("me.sampledev.plugin.Dyson.ColorfulFoundation", "ColorfulFoundation", "1.0")]
    public class ColorfulFoundation : BaseUnityPlugin
    {
        public void Awake()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "me.sampledev.plugin.Dyson.ColorfulFoundation");

        }

        // Choose color in RGBA.  This is red.
        public static Color FDTColor = new Color(1f, 0f, 0f, 1f);
    }

    [HarmonyPatch(typeof(PlanetSimulator), "UpdateUniversalPosition")]
    public class ColorfulFoundationPatch
    {

        [HarmonyPrefix]
        public static void ColorfulFoundationPatchPrefix(ref PlanetSimulator __instance)
        {
            // The color is assigned on every call, so a runtime change to FDTColor shows on the
            // next update.
            __instance.planetData.reformMaterial.color = ColorfulFoundation.FDTColor;

        }
    }
}
