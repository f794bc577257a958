// Stand-in for the BepInEx plugin loader: the plugin attributes, the plugin base class and its settings file.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string GUID;

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
        }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags)
        {
        }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        // The plugin's own settings file, under the game's folder.
        public ConfigFile Config { get; }

        public BaseUnityPlugin()
        {
            Config = new ConfigFile("BepInEx/config/" + GetType().GetCustomAttribute<BepInPlugin>().GUID + ".cfg");
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile(string path)
    {
        // Reads key = value under [section]; a setting the file lacks is appended with its default.
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            string current = null;
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : [])
            {
                string[] parts = line.Split('=', 2);
                if (line.StartsWith('['))
                {
                    current = line.Trim('[', ']', ' ');
                }
                else if (current == section && parts[0].Trim() == key)
                {
                    return new ConfigEntry<T> { Value = (T)Convert.ChangeType(parts[1].Trim(), typeof(T), CultureInfo.InvariantCulture) };
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllLines(path, ["", "[" + section + "]", "## " + description, key + " = " + defaultValue]);
            return new ConfigEntry<T> { Value = defaultValue };
        }
    }
}
