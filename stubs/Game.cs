// A plain stand-in for the game, its engine and its mod loader.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Gives true for any non-null reference in this stub, unlike Unity, where a destroyed
        /// object also gives false.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;
    }
}

namespace UnityEngine.Networking
{
    public static class NetworkServer
    {
        /// <summary>
        /// Fixed at true here, unlike Unity, where it is true only while a server is running.
        /// </summary>
        public static bool active = true;
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class Log
    {
        public void LogError(object data) => Console.Error.WriteLine(data);
    }

    public class BaseUnityPlugin
    {
        public Configuration.ConfigFile Config = new();
        public Log Logger = new();
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, object> PluginInfos = new();
    }
}

namespace BepInEx.Configuration
{
    public record ConfigEntry<T>(T Value);

    public class ConfigFile : Dictionary<string, object>
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) =>
            new(TryGetValue(key, out var value) ? (T)value : defaultValue);
    }
}

namespace RoR2
{
    public enum ItemIndex
    {
        None = -1
    }

    public record PickupDef(ItemIndex itemIndex);

    public record struct UniquePickup(int pickupIndex);

    public static class PickupCatalog
    {
        // Pickup n is item n.
        public static PickupDef GetPickupDef(int pickupIndex) => new((ItemIndex)pickupIndex);
    }

    public class CharacterBody : UnityEngine.Object
    {
        public Inventory inventory;
    }

    public class Inventory : UnityEngine.Object
    {
        public Dictionary<ItemIndex, int> items = new();

        public void GiveItemPermanent(ItemIndex item, int count) => items[item] = items.GetValueOrDefault(item) + count;
    }

    public static class GenericPickupController
    {
        public static Action<CharacterBody, UniquePickup> onPickupConsumed;
    }
}
