/*
 * Registers a craftable item through Jotunn when the plugin wakes. Awake loads an asset bundle
 * embedded in the assembly's resources, then AddFerretStick builds a custom item from one of the
 * bundle's prefabs and registers the other prefab on its own.
 */
using System.Reflection;
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;

namespace FerretSmacker
{
    [BepInPlugin("com.ferretsmacker", "FerretSmacker", "1.0.0")]
    [BepInDependency(Jotunn.Main.ModGuid)]
    internal partial class FerretSmacker : BaseUnityPlugin
    {
        /// <summary>
        /// Stays null until LoadAssets assigns it, so reading from it any earlier throws a
        /// NullReferenceException.
        /// </summary>
        private AssetBundle ferretstick;

        void Awake()
        {
            // LoadAssets must run first because AddFerretStick reads the bundle it assigns to
            // ferretstick.
            LoadAssets();
            AddFerretStick();
        }

        private void LoadAssets()
        {
            ferretstick = AssetUtils.LoadAssetBundleFromResources("ferret_shooter", Assembly.GetExecutingAssembly());
        }

        void AddFerretStick()
        {
            GameObject ferretstickprefab = ferretstick.LoadAsset<GameObject>("FerretBeatStick");
            // The prefab with the _Stick suffix backs the inventory item, while the other is only
            // added as a plain prefab.
            GameObject ferretstickstickprefab = ferretstick.LoadAsset<GameObject>("FerretBeatStick_Stick");

            const bool addEquipEffects = true;
            // No crafting or repair station is set, and one Wood crafts one item.
            var config = new ItemConfig
            {
                Amount = 1,
                Name = "Ferret Stick",
                Enabled = true,
                CraftingStation = null,
                MinStationLevel = 1,
                RepairStation = null,
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 1
                    }
                }
            };

            var customItem = new CustomItem(ferretstickstickprefab, addEquipEffects, config);

            ItemManager.Instance.AddItem(customItem);
            PrefabManager.Instance.AddPrefab(ferretstickprefab);
        }
    }
}
