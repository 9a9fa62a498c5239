// Stand-in for the game's mod loader (BepInEx): the plug-in attributes, the plug-in base class,
// its log, and a chain loader that creates each plug-in and runs its Awake, honouring the
// dependencies and incompatibilities that the attributes declare.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Version is kept as the string given, whereas BepInEx itself parses it into a
        /// System.Version.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        [Flags]
        public enum DependencyFlags
        {
            HardDependency = 1,
            SoftDependency = 2,
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency)
        {
            this.DependencyGUID = DependencyGUID;
            this.Flags = Flags;
        }

        public string DependencyGUID { get; }
        public DependencyFlags Flags { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInIncompatibility : Attribute
    {
        public BepInIncompatibility(string IncompatibilityGUID)
        {
            this.IncompatibilityGUID = IncompatibilityGUID;
        }

        public string IncompatibilityGUID { get; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            // Only Logger is set, named after the attribute's Name or else the type name. BepInEx
            // also sets Config and Info.
            Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>()?.Name ?? GetType().Name);
        }

        protected ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public string SourceName { get; }

        /// <summary>
        /// Writes straight to the console, where BepInEx sends messages to its log listeners.
        /// </summary>
        public void LogInfo(object data) => Console.WriteLine($"[Info   :{SourceName}] {data}");

        public void LogError(object data) => Console.WriteLine($"[Error  :{SourceName}] {data}");
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        private static readonly ManualLogSource Log = new ManualLogSource("BepInEx");

        /// <summary>The loaded plug-ins by GUID, in load order.</summary>
        public static readonly Dictionary<string, BaseUnityPlugin> Plugins = new Dictionary<string, BaseUnityPlugin>();

        /// <summary>
        /// Loads every plug-in class of the assemblies whose hard dependencies are loaded before it
        /// and none of whose incompatible plug-ins is present; each is created and its Awake run.
        /// </summary>
        public static void LoadPlugins(params Assembly[] assemblies)
        {
            var pending = assemblies.SelectMany(a => a.GetTypes())
                .Where(t => typeof(BaseUnityPlugin).IsAssignableFrom(t) && !t.IsAbstract
                    && t.GetCustomAttribute<BepInPlugin>() != null)
                .ToList();
            var present = new HashSet<string>(pending.Select(t => t.GetCustomAttribute<BepInPlugin>().GUID)
                .Concat(Plugins.Keys));

            bool progress = true;
            while (progress)
            {
                progress = false;
                foreach (Type type in pending.ToList())
                {
                    var hard = type.GetCustomAttributes<BepInDependency>()
                        .Where(d => d.Flags.HasFlag(BepInDependency.DependencyFlags.HardDependency))
                        .Select(d => d.DependencyGUID).ToList();
                    if (!hard.All(Plugins.ContainsKey))
                        continue;
                    pending.Remove(type);
                    progress = true;
                    string guid = type.GetCustomAttribute<BepInPlugin>().GUID;
                    string clash = type.GetCustomAttributes<BepInIncompatibility>()
                        .Select(i => i.IncompatibilityGUID).FirstOrDefault(present.Contains);
                    if (clash != null)
                    {
                        Log.LogError($"{guid} is incompatible with {clash}; not loaded.");
                        continue;
                    }

                    // The plug-in is made with Activator.CreateInstance and its Awake called by
                    // reflection. BepInEx instead adds it as a component to a game object, and
                    // Unity then calls Awake.
                    var plugin = (BaseUnityPlugin)Activator.CreateInstance(type, true);
                    Plugins[guid] = plugin;
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        ?.Invoke(plugin, null);
                }
            }

            foreach (Type type in pending)
                Log.LogError($"{type.GetCustomAttribute<BepInPlugin>().GUID} is missing a dependency; not loaded.");
        }
    }
}
