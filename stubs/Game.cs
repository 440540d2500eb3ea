// Plain stand-in for the game's own classes that the plug-in uses, and for the On. hook events that
// MonoMod's HookGen makes for them; the game is served by no registry. The methods that a Hook patches
// are kept from inlining, and their own bodies give the game's plain result.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Menu.Remix.MixedUI;
using MonoMod.RuntimeDetour;
using UnityEngine;

public class RainWorld
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnModsInit()
    {
    }
}

public class AbstractCreatureAI
{
}

public class OverseerAbstractAI : AbstractCreatureAI
{
    public int ownerIterator;
}

public class AbstractCreature
{
    public AbstractCreatureAI abstractAI;
}

public class Overseer
{
    public AbstractCreature abstractCreature;
}

public class OverseerGraphics
{
    public Overseer overseer;

    public Color MainColor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => new Color(0f, 0f, 1f);
    }
}

/// <summary>Keeps each mod's options by its mod ID, for the Remix menu to open.</summary>
public static class MachineConnector
{
    private static readonly Dictionary<string, OptionInterface> registered = new Dictionary<string, OptionInterface>();

    public static void SetRegisteredOI(string modID, OptionInterface oi) => registered[modID] = oi;

    public static OptionInterface GetRegisteredOI(string modID) => registered.TryGetValue(modID, out var oi) ? oi : null;
}

namespace MoreSlugcats
{
    public class Inspector
    {
        public int ownerIterator;

        public Color OwneriteratorColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => new Color(0f, 0f, 1f);
        }
    }
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);

        public static event hook_OnModsInit OnModsInit
        {
            add => new Hook(typeof(global::RainWorld).GetMethod(nameof(global::RainWorld.OnModsInit)), value);
            remove => throw new NotSupportedException("a Hook here is never undone");
        }
    }
}
