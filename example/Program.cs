// Start program: does the host's part, and no more, on the input given on its command line. It loads the
// plug-in with the loader, starts the game's mod init, opens the options menu as the Remix menu would,
// applies each key=value argument to that setting, then prints both colours for each owner ID given.
// Every colour it prints comes from the plug-in's hooks.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using Menu.Remix.MixedUI;
using MoreSlugcats;
using OverseerColorCustomization;
using UnityEngine;

internal static class Program
{
    private static void Main(string[] args)
    {
        Chainloader.LoadPlugins(typeof(Plugin).Assembly);
        new RainWorld().OnModsInit();

        OptionInterface options = MachineConnector.GetRegisteredOI(typeof(Plugin).GetCustomAttribute<BepInPlugin>().GUID);
        options.Initialize();
        foreach (OpTab tab in options.Tabs)
        {
            Console.WriteLine($"Tab: {tab.name}");
            foreach (UIelement item in tab.items)
                Console.WriteLine(item is UIconfig bound
                    ? $"  {item.GetType().Name} {bound.cfgEntry.key} = {Show(bound.cfgEntry.BoxedValue)}"
                    : $"  {((OpLabel)item).text}");
        }

        foreach (string[] pair in args.Where(arg => arg.Contains('=')).Select(arg => arg.Split(new[] { '=' }, 2)))
        {
            if (!options.config.configurables.TryGetValue(pair[0], out ConfigurableBase setting))
            {
                Console.WriteLine($"No setting has the key {pair[0]}");
                continue;
            }
            Set(setting, pair[1]);
            Console.WriteLine($"Set {setting.key} = {Show(setting.BoxedValue)}");
        }

        foreach (int owner in args.Where(arg => !arg.Contains('=')).Select(int.Parse))
        {
            var overseer = new OverseerGraphics
            {
                overseer = new Overseer { abstractCreature = new AbstractCreature { abstractAI = new OverseerAbstractAI { ownerIterator = owner } } }
            };
            var inspector = new Inspector { ownerIterator = owner };
            Console.WriteLine($"Owner {owner}: overseer {Show(overseer.MainColor)}, inspector {Show(inspector.OwneriteratorColor)}");
        }
    }

    // Sets a setting from its text, as the menu's element does when the user changes it.
    private static void Set(ConfigurableBase setting, string text)
    {
        switch (setting)
        {
            case Configurable<int> id:
                id.Value = int.Parse(text);
                break;
            case Configurable<bool> check:
                check.Value = bool.Parse(text);
                break;
            case Configurable<Color> colour:
                float[] rgb = text.Split(',').Select(float.Parse).ToArray();
                colour.Value = new Color(rgb[0], rgb[1], rgb[2]);
                break;
        }
    }

    private static string Show(object value) => value is Color c ? $"{c.r} {c.g} {c.b}" : value.ToString();
}
