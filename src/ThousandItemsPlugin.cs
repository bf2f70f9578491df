/*
 * Hands out extra copies of each picked-up item so one pickup yields a configured stack. Awake
 * reads the setting and hooks the pickup event. OnDestroy removes the hook.
 */
using BepInEx;
using BepInEx.Configuration;
using RoR2;
using System;
using UnityEngine.Networking;

namespace ThousandItems
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class ThousandItemsPlugin : BaseUnityPlugin
    {
        public const string PluginGUID = "JaldaZo.ThousandItems";
        public const string PluginName = "ThousandItems";
        public const string PluginVersion = "1.0.4";

        /// <summary>
        /// Read on every pickup, so a changed value applies to the next pickup.
        /// </summary>
        private ConfigEntry<int> stackSize;

        public void Awake()
        {
            stackSize = Config.Bind("General", "StackSize", 1000, "How many of an item you end up receiving each time you pick one up.");
            GenericPickupController.onPickupConsumed += OnPickupConsumed;
        }

        public void OnDestroy()
        {
            GenericPickupController.onPickupConsumed -= OnPickupConsumed;
        }

        private void OnPickupConsumed(CharacterBody body, UniquePickup pickup)
        {
            // Does nothing while a plugin with this GUID is loaded.
            if (BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("JaldaZo.ItemReroll")) { return; }
            // Only the server changes inventories, and only for a body that has one.
            if (!NetworkServer.active || !body || !body.inventory) return;
            PickupDef def = PickupCatalog.GetPickupDef(pickup.pickupIndex);
            // Pickups that are not items, or unknown indices, are ignored.
            if (def == null || def.itemIndex == ItemIndex.None) return;
            // Counts the picked-up copy as one, so the default 1000 adds 999.
            int count = stackSize.Value - 1;
            // A stack size of 1 or less adds nothing.
            if (count <= 0) return;
            try
            {
                body.inventory.GiveItemPermanent(def.itemIndex, count);
            }
            catch (Exception e)
            {
                // Logs the error rather than letting it reach the pickup event's caller.
                Logger.LogError(e);
            }
        }
    }
}
