/*
 * Tests the plug-in end to end against the stubs. The static constructor loads the plug-in and
 * runs mod init a single time, keeping its console output. The tests then build bare overseers and
 * inspectors and read the colours that the patched getters return. Between reads they change
 * settings in the registered options, either by key or through the menu's elements.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using Menu.Remix.MixedUI;
using MoreSlugcats;
using OverseerColorCustomization;
using UnityEngine;
using Xunit;

// The detours are process-wide, so the plug-in is loaded once for the whole run, and every test sits in
// this one class (run one test at a time) and puts back the settings that it changes.
public class PluginTests
{
    private static readonly string modID = typeof(Plugin).GetCustomAttribute<BepInPlugin>().GUID;
    private static readonly OptionInterface options;
    private static readonly string loadLog;

    /// <summary>
    /// Console output is redirected only around loading and mod init, so loadLog holds the
    /// plug-in's log lines and nothing from the test runner.
    /// </summary>
    static PluginTests()
    {
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        Chainloader.LoadPlugins(typeof(Plugin).Assembly);
        new RainWorld().OnModsInit();
        Console.SetOut(console);
        loadLog = log.ToString();
        options = MachineConnector.GetRegisteredOI(modID);
    }

    /// <summary>
    /// Builds the chain of objects that leads to the owner ID; left unpatched, both getters give
    /// (0, 0, 1), so any other colour means a hook ran.
    /// </summary>
    private static Color OverseerColor(int owner) => new OverseerGraphics
    {
        overseer = new Overseer { abstractCreature = new AbstractCreature { abstractAI = new OverseerAbstractAI { ownerIterator = owner } } }
    }.MainColor;

    private static Color InspectorColor(int owner) => new Inspector { ownerIterator = owner }.OwneriteratorColor;

    /// <summary>
    /// Throws KeyNotFoundException for an unbound key and InvalidCastException when T differs from
    /// the bound type.
    /// </summary>
    private static Configurable<T> Setting<T>(string key) => (Configurable<T>)options.config.configurables[key];

    [Fact]
    public void ModsInitRegistersTheOptionsOnce()
    {
        Assert.NotNull(options);
        Assert.Contains("[Info   :Overseer Color Customization] OVERSEER & INSPECTOR COLOR CUSTOMIZATION MOD IS LOADED", loadLog);
        // A second mod init must not replace the registered OptionInterface, so the same instance
        // is still found by the mod ID.
        new RainWorld().OnModsInit();
        Assert.Same(options, MachineConnector.GetRegisteredOI(modID));
    }

    [Fact]
    public void OverseerTakesTheColourOfTheFirstSlotWithItsOwner()
    {
        Assert.Equal(new Color(1f, 0.2f, 0f), OverseerColor(3));
        Assert.Equal(new Color(0.44705883f, 0.9019608f, 0.76862746f), OverseerColor(42));

        // After zOverseerB is set to 1, owner 1 resolves to (1, 0.8, 0.3); the finally sets it
        // back to 2.
        Setting<int>("zOverseerB").Value = 1;
        try
        {
            Assert.Equal(new Color(1f, 0.8f, 0.3f), OverseerColor(1));
        }
        finally
        {
            Setting<int>("zOverseerB").Value = 2;
        }
    }

    [Fact]
    public void InspectorFollowsOverseerSlotsOnlyWhileTheCheckboxIsOn()
    {
        Assert.Equal(new Color(1f, 0.8f, 0.3f), InspectorColor(1));

        // While the checkbox is on, blacking out zInspector1 does not change the inspector's
        // colour; the black shows only once the checkbox is off.
        Setting<Color>("zInspector1").Value = new Color(0f, 0f, 0f);
        try
        {
            Assert.Equal(new Color(1f, 0.8f, 0.3f), InspectorColor(1));
            Setting<bool>("zInspectorUseOverseerColors").Value = false;
            Assert.Equal(new Color(0f, 0f, 0f), InspectorColor(1));
        }
        finally
        {
            Setting<bool>("zInspectorUseOverseerColors").Value = true;
            Setting<Color>("zInspector1").Value = new Color(1f, 0.8f, 0.3f);
        }
    }

    [Fact]
    public void MenuBuildsTheFiveTabsWithElementsBoundToTheSettings()
    {
        // Tabs stays unset until Initialize builds the menu, and each call builds it anew.
        options.Initialize();
        Assert.Equal(new[] { "Info", "Overseers Etc - E", "Overseers F - K", "Inspectors Etc - E", "Inspectors F - K" },
            options.Tabs.Select(tab => tab.name));

        // Takes the first dragger of the "Overseers Etc - E" tab. Setting it to 42 changes owner
        // 42's colour from the value checked at 492 to (1, 0.8, 0.3).
        var overseerA = (Configurable<int>)options.Tabs[1].items.OfType<OpDragger>().First().cfgEntry;
        overseerA.Value = 42;
        try
        {
            Assert.Equal(new Color(1f, 0.8f, 0.3f), OverseerColor(42));
        }
        finally
        {
            overseerA.Value = 1;
        }
    }
}
