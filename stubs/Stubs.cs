// Plain stand-ins for Unity, BepInEx and Jotunn, which cannot run here.
using System;
using System.Linq;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
    }

    public class AssetBundle
    {
        /// <summary>
        /// Always builds a new object with the asked name, unlike Unity, which returns null when
        /// the bundle holds no such asset.
        /// </summary>
        public T LoadAsset<T>(string name) where T : GameObject, new()
        {
            return new T { name = name };
        }
    }
}

namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid)
        {
        }
    }
}

namespace Jotunn
{
    public static class Main
    {
        public const string ModGuid = "com.jotunn.jotunnlib";
    }
}

namespace Jotunn.Configs
{
    public class RequirementConfig
    {
        public string Item;
        public int Amount;
    }

    public class ItemConfig
    {
        public int Amount;
        public string Name;
        public bool Enabled;
        public string CraftingStation;
        public int MinStationLevel;
        public string RepairStation;
        public RequirementConfig[] Requirements;
    }
}

namespace Jotunn.Entities
{
    public class CustomItem
    {
        public GameObject ItemPrefab;
        public ItemConfig ItemConfig;

        public CustomItem(GameObject itemPrefab, bool addEquipEffects, ItemConfig itemConfig)
        {
            ItemPrefab = itemPrefab;
            ItemConfig = itemConfig;
        }
    }
}

namespace Jotunn.Managers
{
    public class ItemManager
    {
        public static readonly ItemManager Instance = new ItemManager();

        /// <summary>
        /// Only prints the item instead of registering it as Jotunn does.
        /// </summary>
        public void AddItem(CustomItem item)
        {
            Console.WriteLine($"Item {item.ItemConfig.Name} ({item.ItemPrefab.name}): " + string.Join(", ", item.ItemConfig.Requirements.Select(r => $"{r.Amount} {r.Item}")));
        }
    }

    public class PrefabManager
    {
        public static readonly PrefabManager Instance = new PrefabManager();

        public void AddPrefab(GameObject prefab)
        {
            Console.WriteLine("Prefab " + prefab.name);
        }
    }
}

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        public static AssetBundle LoadAssetBundleFromResources(string name, Assembly assembly)
        {
            return assembly.GetManifestResourceNames().Contains(name) ? new AssetBundle() : null;
        }
    }
}
