/*
 * Replaces the body color of overseers and the owner-iterator color of inspectors with colors
 * chosen in a Remix options menu, keyed by the integer ownerIterator each creature carries.
 * OnEnable installs a detour on each of two public property getters and subscribes to mod
 * initialization; OnModsInit later builds the single PluginOptions instance and registers it so
 * its tabs appear in the menu. Both getter hooks read that shared options object on every call,
 * walking eleven ID-to-color slots lettered A to K in order and falling back to an "etc" color
 * when no slot matches. PluginOptions binds every ID, color and flag to config keys and lays out
 * the widgets that edit them across five tabs.
 */
using BepInEx;
using UnityEngine;
using BepInEx.Logging;
using System.Collections.Generic;
using System;
using System.Security;
using System.Security.Permissions;
using MoreSlugcats;
using BepInEx.Bootstrap;
using System.Reflection;
using MonoMod.RuntimeDetour;
using Menu.Remix.MixedUI;

[module: UnverifiableCode]
[assembly: SecurityPermission(SecurityAction.RequestMinimum, SkipVerification = true)]



namespace OverseerColorCustomization
{
    /// <summary>
    /// The attribute gives BepInEx the plugin's unique ID, display name and version; MOD_ID is also
    /// the key the options interface is registered under, so both uses stay tied to the same
    /// string.
    /// </summary>
    [BepInPlugin(MOD_ID, "Overseer Color Customization", "0.1.2")]
    public class Plugin : BaseUnityPlugin
    {
        private const string MOD_ID = "peldarix.OverseerColorCustomization";
        // add any private members here
        private bool init;
        /// <summary>
        /// Null until OnModsInit runs; both color hooks dereference it, so they rely on mod
        /// initialization having finished before any overseer or inspector color is read.
        /// </summary>
        private PluginOptions options;
        public bool checkedOverseerColors = false;
        public List<UnityEngine.Color> loadedOverseerColors = new List<UnityEngine.Color>();
        /// <summary>
        /// Hides the Logger inherited from BaseUnityPlugin with a static property so logging can be
        /// reached without a plugin instance; it is filled at the start of OnEnable.
        /// </summary>
        public static new ManualLogSource Logger { get; private set; }

        /// <summary>
        /// Only wires up hooks; the options object the hooks read is created later, in OnModsInit.
        /// </summary>
        public void OnEnable()
        {
            Logger = base.Logger;
            // add your hooks here
            On.RainWorld.OnModsInit += OnModsInit;

            // Detours the getter of OverseerGraphics.MainColor: reflection finds the public
            // instance property, and the Func's parameters (original getter delegate, then the
            // instance) are the shape MonoMod's Hook takes for an instance method, with the
            // returned Color replacing the game's.
            new Hook(
                typeof(OverseerGraphics).GetProperty("MainColor", BindingFlags.Instance | BindingFlags.Public).GetGetMethod(),
                new Func<orig_OverseerMainColor, OverseerGraphics, UnityEngine.Color>(OverseerGraphics_MainColor_get));

            // Same pattern for Inspector.OwneriteratorColor; if the property were not public or
            // not an instance member, GetProperty would return null and the hook could not be
            // built.
            new Hook(
                typeof(Inspector).GetProperty("OwneriteratorColor", BindingFlags.Instance | BindingFlags.Public).GetGetMethod(),
                new Func<orig_InspectorOwneriteratorColor, Inspector, UnityEngine.Color>(Inspector_OwneriteratorColor_get));

        }

        /// <summary>
        /// The original is called first so the game's own mod setup finishes before options are
        /// created and registered.
        /// </summary>
        private void OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            orig(self);

            // The init flag makes the body run once even if this event fires again, so only one
            // PluginOptions is ever bound and registered.
            if (init) return;

            // The flag is set before the try block, so a failed registration is not retried on a
            // later call.
            init = true;
            options = new PluginOptions(this);
            try
            {
                // Registers the options under MOD_ID so the Remix menu lists them; the constructor
                // has already bound every configurable, and Initialize builds the widgets.
                MachineConnector.SetRegisteredOI(MOD_ID, options);
                Logger.LogInfo("OVERSEER & INSPECTOR COLOR CUSTOMIZATION MOD IS LOADED WITH IT'S REMIX MENU. I THINK.");
            }
            catch (Exception e)
            {
                // Failures are logged at debug level only; options was assigned before the try, so
                // the color hooks still have configurables to read.
                Logger.LogDebug($"{e.Message}");
            }
        }
        // Add hooks

        public UnityEngine.Color OverseerGraphics_MainColor_get(orig_OverseerMainColor orig, OverseerGraphics self)
        {
            // Replacement for OverseerGraphics.MainColor: the original getter runs, then the
            // overseer's abstract AI is read as OverseerAbstractAI and its ownerIterator is
            // compared with the A to K IDs in order. The first equal ID picks its color, so with
            // default IDs an ownerIterator of 3 yields OverseerColor_C (1, 0.2, 0), while 0 or 12
            // match nothing and yield OverseerColor_etc.
            UnityEngine.Color color = orig(self);

            // Because slots are tested A to K and the chain stops at the first match, a shared ID
            // goes to the earlier slot: with ID_B and ID_D both 2, an owner of 2 gets
            // OverseerColor_B and OverseerColor_D is never chosen for it.
            if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_A.Value)
                color = options.OverseerColor_A.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_B.Value)
                color = options.OverseerColor_B.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_C.Value)
                color = options.OverseerColor_C.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_D.Value)
                color = options.OverseerColor_D.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_E.Value)
                color = options.OverseerColor_E.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_F.Value)
                color = options.OverseerColor_F.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_G.Value)
                color = options.OverseerColor_G.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_H.Value)
                color = options.OverseerColor_H.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_I.Value)
                color = options.OverseerColor_I.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_J.Value)
                color = options.OverseerColor_J.Value;
            else if ((self.overseer.abstractCreature.abstractAI as OverseerAbstractAI).ownerIterator == options.OverseerID_K.Value)
                color = options.OverseerColor_K.Value;
            else
                color = options.OverseerColor_etc.Value;

            // Every branch assigns color, so the value returned is always one of the configured
            // colors rather than the one from orig.
            return color;
        }
        /// <summary>
        /// Replacement for Inspector.OwneriteratorColor. It reads ownerIterator directly from the
        /// inspector and picks which table to search from ShouldInspectorsUseOverseerColors, which
        /// defaults to true.
        /// </summary>
        public UnityEngine.Color Inspector_OwneriteratorColor_get(orig_InspectorOwneriteratorColor orig, Inspector self)
        {
            UnityEngine.Color color = orig(self);

            // With the flag on, inspectors share the overseer ID and color slots, so with default
            // IDs an inspector owned by 2 gets OverseerColor_B whatever the inspector slots hold;
            // turning it off switches to the separate inspector tables.
            if (options.ShouldInspectorsUseOverseerColors.Value)
            {
                // Same first-match search as the overseer hook, including the fallback to
                // OverseerColor_etc for unmatched IDs.
                if (self.ownerIterator == options.OverseerID_A.Value)
                    color = options.OverseerColor_A.Value;
                else if (self.ownerIterator == options.OverseerID_B.Value)
                    color = options.OverseerColor_B.Value;
                else if (self.ownerIterator == options.OverseerID_C.Value)
                    color = options.OverseerColor_C.Value;
                else if (self.ownerIterator == options.OverseerID_D.Value)
                    color = options.OverseerColor_D.Value;
                else if (self.ownerIterator == options.OverseerID_E.Value)
                    color = options.OverseerColor_E.Value;
                else if (self.ownerIterator == options.OverseerID_F.Value)
                    color = options.OverseerColor_F.Value;
                else if (self.ownerIterator == options.OverseerID_G.Value)
                    color = options.OverseerColor_G.Value;
                else if (self.ownerIterator == options.OverseerID_H.Value)
                    color = options.OverseerColor_H.Value;
                else if (self.ownerIterator == options.OverseerID_I.Value)
                    color = options.OverseerColor_I.Value;
                else if (self.ownerIterator == options.OverseerID_J.Value)
                    color = options.OverseerColor_J.Value;
                else if (self.ownerIterator == options.OverseerID_K.Value)
                    color = options.OverseerColor_K.Value;
                else
                    color = options.OverseerColor_etc.Value;
            }
            else
            {
                // Inspector-only tables: InspectorID_A to K against InspectorColor_A to K, with
                // InspectorColor_etc when none match; with default settings an owner of 5 gets
                // InspectorColor_E (0.56, 0.27, 0.68).
                if (self.ownerIterator == options.InspectorID_A.Value)
                    color = options.InspectorColor_A.Value;
                else if (self.ownerIterator == options.InspectorID_B.Value)
                    color = options.InspectorColor_B.Value;
                else if (self.ownerIterator == options.InspectorID_C.Value)
                    color = options.InspectorColor_C.Value;
                else if (self.ownerIterator == options.InspectorID_D.Value)
                    color = options.InspectorColor_D.Value;
                else if (self.ownerIterator == options.InspectorID_E.Value)
                    color = options.InspectorColor_E.Value;
                else if (self.ownerIterator == options.InspectorID_F.Value)
                    color = options.InspectorColor_F.Value;
                else if (self.ownerIterator == options.InspectorID_G.Value)
                    color = options.InspectorColor_G.Value;
                else if (self.ownerIterator == options.InspectorID_H.Value)
                    color = options.InspectorColor_H.Value;
                else if (self.ownerIterator == options.InspectorID_I.Value)
                    color = options.InspectorColor_I.Value;
                else if (self.ownerIterator == options.InspectorID_J.Value)
                    color = options.InspectorColor_J.Value;
                else if (self.ownerIterator == options.InspectorID_K.Value)
                    color = options.InspectorColor_K.Value;
                else
                    color = options.InspectorColor_etc.Value;
            }

            // As in the overseer hook, one of the branches always overwrites the color from orig.
            return color;
        }


        /// <summary>
        /// PLUGIN OPTIONS.
        /// </summary>
        /// 
        public delegate Color orig_InspectorOwneriteratorColor(Inspector self);
        /// <summary>
        /// Delegate types for the original getters, taking the instance as their only parameter;
        /// they are the first parameter of the Funcs given to Hook in OnEnable, so their parameter
        /// and return types must match the detoured getters.
        /// </summary>
        public delegate Color orig_OverseerMainColor(OverseerGraphics self);
        /// <summary>
        /// Remix options interface that owns every setting the hooks read. The fields are readonly
        /// and set once in the constructor, so each Configurable is the same instance that the
        /// hooks read and the menu widgets edit.
        /// </summary>
        private class PluginOptions : OptionInterface
        {
            /// <summary>
            /// When true, the default, inspectors are colored from the overseer slots instead of
            /// their own.
            /// </summary>
            public readonly Configurable<bool> ShouldInspectorsUseOverseerColors;
            public readonly Configurable<int> MaxIDCheck;

            /// <summary>
            /// Each letter pairs an ID with the color of the same letter; the overseer hook
            /// compares ownerIterator with OverseerID fields, the inspector hook with InspectorID
            /// fields unless the shared-color flag is on.
            /// </summary>
            public readonly Configurable<int> OverseerID_A;
            public readonly Configurable<int> InspectorID_A;
            public readonly Configurable<int> OverseerID_B;
            public readonly Configurable<int> InspectorID_B;
            public readonly Configurable<int> OverseerID_C;
            public readonly Configurable<int> InspectorID_C;
            public readonly Configurable<int> OverseerID_D;
            public readonly Configurable<int> InspectorID_D;
            public readonly Configurable<int> OverseerID_E;
            public readonly Configurable<int> InspectorID_E;
            public readonly Configurable<int> OverseerID_F;
            public readonly Configurable<int> InspectorID_F;
            public readonly Configurable<int> OverseerID_G;
            public readonly Configurable<int> InspectorID_G;
            public readonly Configurable<int> OverseerID_H;
            public readonly Configurable<int> InspectorID_H;
            public readonly Configurable<int> OverseerID_I;
            public readonly Configurable<int> InspectorID_I;
            public readonly Configurable<int> OverseerID_J;
            public readonly Configurable<int> InspectorID_J;
            public readonly Configurable<int> OverseerID_K;
            public readonly Configurable<int> InspectorID_K;

            /// <summary>
            /// The etc colors have no ID of their own and are the fallback for any owner number not
            /// held by a slot A to K, including 0 and negatives.
            /// </summary>
            public readonly Configurable<Color> OverseerColor_etc;
            public readonly Configurable<Color> InspectorColor_etc;
            public readonly Configurable<Color> OverseerColor_A;
            public readonly Configurable<Color> InspectorColor_A;
            public readonly Configurable<Color> OverseerColor_B;
            public readonly Configurable<Color> InspectorColor_B;
            public readonly Configurable<Color> OverseerColor_C;
            public readonly Configurable<Color> InspectorColor_C;
            public readonly Configurable<Color> OverseerColor_D;
            public readonly Configurable<Color> InspectorColor_D;
            public readonly Configurable<Color> OverseerColor_E;
            public readonly Configurable<Color> InspectorColor_E;
            public readonly Configurable<Color> OverseerColor_F;
            public readonly Configurable<Color> InspectorColor_F;
            public readonly Configurable<Color> OverseerColor_G;
            public readonly Configurable<Color> InspectorColor_G;
            public readonly Configurable<Color> OverseerColor_H;
            public readonly Configurable<Color> InspectorColor_H;
            public readonly Configurable<Color> OverseerColor_I;
            public readonly Configurable<Color> InspectorColor_I;
            public readonly Configurable<Color> OverseerColor_J;
            public readonly Configurable<Color> InspectorColor_J;
            public readonly Configurable<Color> OverseerColor_K;
            public readonly Configurable<Color> InspectorColor_K;



            /// <summary>
            /// Binds each configurable to a string key in this interface's config. The keys name
            /// the stored values, so renaming one makes that setting start again from the default
            /// given here.
            /// </summary>
            public PluginOptions(Plugin plugin)
            {
                this.ShouldInspectorsUseOverseerColors = this.config.Bind<bool>("zInspectorUseOverseerColors", true);
                this.MaxIDCheck = this.config.Bind<int>("zMaxCheck", 100000);

                // Default colors repeat every six slots: F reuses the etc color, G reuses A, H
                // reuses B, and so on until K reuses E.
                this.OverseerColor_etc = this.config.Bind<Color>("zOverseer0", new Color(0.44705883f, 0.9019608f, 0.76862746f));
                this.OverseerColor_A = this.config.Bind<Color>("zOverseer1", new Color(1f, 0.8f, 0.3f));
                this.OverseerColor_B = this.config.Bind<Color>("zOverseer2", new Color(0f, 1f, 0f));
                this.OverseerColor_C = this.config.Bind<Color>("zOverseer3", new Color(1f, 0.2f, 0f));
                this.OverseerColor_D = this.config.Bind<Color>("zOverseer4", new Color(0.9f, 0.95f, 1f));
                this.OverseerColor_E = this.config.Bind<Color>("zOverseer5", new Color(0.56f, 0.27f, 0.68f));
                this.OverseerColor_F = this.config.Bind<Color>("zOverseer6", new Color(0.44705883f, 0.9019608f, 0.76862746f));
                this.OverseerColor_G = this.config.Bind<Color>("zOverseer7", new Color(1f, 0.8f, 0.3f));
                this.OverseerColor_H = this.config.Bind<Color>("zOverseer8", new Color(0f, 1f, 0f));
                this.OverseerColor_I = this.config.Bind<Color>("zOverseer9", new Color(1f, 0.2f, 0f));
                this.OverseerColor_J = this.config.Bind<Color>("zOverseer10", new Color(0.9f, 0.95f, 1f));
                this.OverseerColor_K = this.config.Bind<Color>("zOverseer11", new Color(0.56f, 0.27f, 0.68f));

                // Default IDs are 1 to 11 for A to K, so without changes every owner number from 1
                // to 11 has its own slot and all others fall to etc.
                this.OverseerID_A = this.config.Bind<int>("zOverseerA", 1);
                this.OverseerID_B = this.config.Bind<int>("zOverseerB", 2);
                this.OverseerID_C = this.config.Bind<int>("zOverseerC", 3);
                this.OverseerID_D = this.config.Bind<int>("zOverseerD", 4);
                this.OverseerID_E = this.config.Bind<int>("zOverseerE", 5);
                this.OverseerID_F = this.config.Bind<int>("zOverseerF", 6);
                this.OverseerID_G = this.config.Bind<int>("zOverseerG", 7);
                this.OverseerID_H = this.config.Bind<int>("zOverseerH", 8);
                this.OverseerID_I = this.config.Bind<int>("zOverseerI", 9);
                this.OverseerID_J = this.config.Bind<int>("zOverseerJ", 10);
                this.OverseerID_K = this.config.Bind<int>("zOverseerK", 11);

                // Inspector keys mirror the overseer keys with a different prefix, so the two sets
                // are stored separately even though their defaults are equal.
                this.InspectorColor_etc = this.config.Bind<Color>("zInspector0", new Color(0.44705883f, 0.9019608f, 0.76862746f));
                this.InspectorColor_A = this.config.Bind<Color>("zInspector1", new Color(1f, 0.8f, 0.3f));
                this.InspectorColor_B = this.config.Bind<Color>("zInspector2", new Color(0f, 1f, 0f));
                this.InspectorColor_C = this.config.Bind<Color>("zInspector3", new Color(1f, 0.2f, 0f));
                this.InspectorColor_D = this.config.Bind<Color>("zInspector4", new Color(0.9f, 0.95f, 1f));
                this.InspectorColor_E = this.config.Bind<Color>("zInspector5", new Color(0.56f, 0.27f, 0.68f));
                this.InspectorColor_F = this.config.Bind<Color>("zInspector6", new Color(0.44705883f, 0.9019608f, 0.76862746f));
                this.InspectorColor_G = this.config.Bind<Color>("zInspector7", new Color(1f, 0.8f, 0.3f));
                this.InspectorColor_H = this.config.Bind<Color>("zInspector8", new Color(0f, 1f, 0f));
                this.InspectorColor_I = this.config.Bind<Color>("zInspector9", new Color(1f, 0.2f, 0f));
                this.InspectorColor_J = this.config.Bind<Color>("zInspector10", new Color(0.9f, 0.95f, 1f));
                this.InspectorColor_K = this.config.Bind<Color>("zInspector11", new Color(0.56f, 0.27f, 0.68f));

                // Also 1 to 11 by default, so when the shared-color flag is turned off the
                // inspector lookup gives the same result as the overseer lookup until the user
                // edits one of them.
                this.InspectorID_A = this.config.Bind<int>("zInspectorA", 1);
                this.InspectorID_B = this.config.Bind<int>("zInspectorB", 2);
                this.InspectorID_C = this.config.Bind<int>("zInspectorC", 3);
                this.InspectorID_D = this.config.Bind<int>("zInspectorD", 4);
                this.InspectorID_E = this.config.Bind<int>("zInspectorE", 5);
                this.InspectorID_F = this.config.Bind<int>("zInspectorF", 6);
                this.InspectorID_G = this.config.Bind<int>("zInspectorG", 7);
                this.InspectorID_H = this.config.Bind<int>("zInspectorH", 8);
                this.InspectorID_I = this.config.Bind<int>("zInspectorI", 9);
                this.InspectorID_J = this.config.Bind<int>("zInspectorJ", 10);
                this.InspectorID_K = this.config.Bind<int>("zInspectorK", 11);
            }

            /// <summary>
            /// Builds the menu: five tabs are created and assigned to Tabs, then each tab receives
            /// one array of widgets. Every dragger, picker and checkbox is bound to a configurable
            /// field, so the widgets edit the same values the color hooks read.
            /// </summary>
            public override void Initialize()
            {
                // The base call runs before Tabs is set to this interface's own five tabs.
                base.Initialize();
                OpTab tab_info = new OpTab(this, "Info");
                OpTab tab_colors_oe = new OpTab(this, "Overseers Etc - E");
                OpTab tab_colors_fk = new OpTab(this, "Overseers F - K");
                OpTab tab_colors_inspector_oe = new OpTab(this, "Inspectors Etc - E");
                OpTab tab_colors_inspector_fk = new OpTab(this, "Inspectors F - K");
                // Tabs holds the five tabs this interface exposes; each one is filled by an
                // AddItems call further down.
                Tabs = new OpTab[]
                {
                tab_info,
                tab_colors_oe,
                tab_colors_fk,
                tab_colors_inspector_oe,
                tab_colors_inspector_fk
                };
            


            // Info rows are placed 20 units apart from y 525 downward (525 - 20 * n); the checkbox
            // and its caption share row 10, at y 325, with the caption moved to x 50 to clear the
            // box.
            UIelement[] elem_tab =
                {
                    new OpLabel(10f, 550f, "Info", bigText: true),
                    new OpLabel(10f, 525f-20f*0, "Overseer and Inspector IDs are determined by other mods. Arena colors are messed up by this mod."),
                    new OpLabel(10f, 525f-20f*1, "You're going to have to know the ID in order to change the color of modded Overseers/Inspectors."),
                    new OpLabel(10f, 525f-20f*2, "Default Iterator IDs: "),
                    new OpLabel(10f, 525f-20f*3, "Unused numbers - Five Pebbles (Blue)"),
                    new OpLabel(10f, 525f-20f*4, "1 - Looks to the Moon (Yellow)"),
                    new OpLabel(10f, 525f-20f*5, "2 - No Significant Harassment (Green)"),
                    new OpLabel(10f, 525f-20f*6, "3 - Seven Red Suns (Red)"),
                    new OpLabel(10f, 525f-20f*7, "4 - Chasing/Gray Wind? (White)"),
                    new OpLabel(10f, 525f-20f*8, "5 - Unparalleled Innocence? (Purple)"),
                    new OpCheckBox(this.ShouldInspectorsUseOverseerColors, 10f, 525f-20f*10),
                    new OpLabel(50f, 525f-20f*10, "Inspectors copy Overseer colors"),
                  
                   
                    

            };
                // Adds the info text and the checkbox bound to ShouldInspectorsUseOverseerColors.
                tab_info.AddItems(elem_tab);
                // OVERSEER COLORS OVERSEER ETC-E
                UIelement[] elem_tab_colors_oe =
{
                    new OpLabel(10f, 550f, "Overseer Colors", bigText: true),
                    new OpLabel(10f, 525f, "Overseers etc (Pebbles)"),
                    new OpColorPicker(this.OverseerColor_etc, new Vector2(10f, 375f)),
                    new OpLabel(10f, 350f, "Overseer A"),
                    new OpDragger(this.OverseerID_A, 90f, 350f),
                    new OpColorPicker(this.OverseerColor_A, new Vector2(10f, 200f)),
                    new OpLabel(10f, 175f, "Overseer B"),
                    new OpDragger(this.OverseerID_B, 90f, 175f),
                    new OpColorPicker(this.OverseerColor_B, new Vector2(10f, 25f)),
                    new OpLabel(250f, 525f, "Overseer C"),
                    new OpDragger(this.OverseerID_C, 330f, 525f),
                    new OpColorPicker(this.OverseerColor_C, new Vector2(250f, 375f)),
                    new OpLabel(250f, 350f, "Overseer D"),
                    new OpDragger(this.OverseerID_D, 330f, 350f),
                    new OpColorPicker(this.OverseerColor_D, new Vector2(250f, 200f)),
                    new OpLabel(250f, 175f, "Overseer E"),
                    new OpDragger(this.OverseerID_E, 330f, 175f),
                    new OpColorPicker(this.OverseerColor_E, new Vector2(250f, 25f))
                    
                    
        };
                // Color tabs share one grid: two columns at x 10 and 250, three rows with labels
                // at y 525, 350 and 175, each ID dragger 80 units right of its label and each
                // color picker 150 units below it. The etc slot takes the first cell and has a
                // picker but no dragger, since it has no ID.
                tab_colors_oe.AddItems(elem_tab_colors_oe);


                // OVERSEER COLORS OVERSEER F-K
                UIelement[] elem_tab_colors_fk =
{
                    new OpLabel(10f, 550f, "Overseer Colors", bigText: true),
                    new OpLabel(10f, 525f, "Overseer F"),
                    new OpDragger(this.OverseerID_F, 90f, 525f),
                    new OpColorPicker(this.OverseerColor_F, new Vector2(10f, 375f)),
                    new OpLabel(10f, 350f, "Overseer G"),
                    new OpDragger(this.OverseerID_G, 90f, 350f),
                    new OpColorPicker(this.OverseerColor_G, new Vector2(10f, 200f)),
                    new OpLabel(10f, 175f, "Overseer H"),
                    new OpDragger(this.OverseerID_H, 90f, 175f),
                    new OpColorPicker(this.OverseerColor_H, new Vector2(10f, 25f)),
                    new OpLabel(250f, 525f, "Overseer I"),
                    new OpDragger(this.OverseerID_I, 330f, 525f),
                    new OpColorPicker(this.OverseerColor_I, new Vector2(250f, 375f)),
                    new OpLabel(250f, 350f, "Overseer J"),
                    new OpDragger(this.OverseerID_J, 330f, 350f),
                    new OpColorPicker(this.OverseerColor_J, new Vector2(250f, 200f)),
                    new OpLabel(250f, 175f, "Overseer K"),
                    new OpDragger(this.OverseerID_K, 330f, 175f),
                    new OpColorPicker(this.OverseerColor_K, new Vector2(250f, 25f)),


        };
                // Slots F to K fill all six cells of the grid, since no etc entry is on this tab.
                tab_colors_fk.AddItems(elem_tab_colors_fk);
            

            // INSPECTOR COLORS INSPECTOR ETC-E
            UIelement[] elem_tab_colors_inspector_oe =
{
                    new OpLabel(10f, 550f, "Inspector Colors", bigText: true),
                    new OpLabel(10f, 525f, "Inspectors etc (Pebbles)"),
                    new OpColorPicker(this.InspectorColor_etc, new Vector2(10f, 375f)),
                    new OpLabel(10f, 350f, "Inspector A"),
                    new OpDragger(this.InspectorID_A, 90f, 350f),
                    new OpColorPicker(this.InspectorColor_A, new Vector2(10f, 200f)),
                    new OpLabel(10f, 175f, "Inspector B"),
                    new OpDragger(this.InspectorID_B, 90f, 175f),
                    new OpColorPicker(this.InspectorColor_B, new Vector2(10f, 25f)),
                    new OpLabel(250f, 525f, "Inspector C"),
                    new OpDragger(this.InspectorID_C, 330f, 525f),
                    new OpColorPicker(this.InspectorColor_C, new Vector2(250f, 375f)),
                    new OpLabel(250f, 350f, "Inspector D"),
                    new OpDragger(this.InspectorID_D, 330f, 350f),
                    new OpColorPicker(this.InspectorColor_D, new Vector2(250f, 200f)),
                    new OpLabel(250f, 175f, "Inspector E"),
                    new OpDragger(this.InspectorID_E, 330f, 175f),
                    new OpColorPicker(this.InspectorColor_E, new Vector2(250f, 25f))


        };
            // Same layout as the overseer Etc to E tab, bound to the inspector etc and A to E
            // settings, which the inspector hook reads only while the shared-color flag is off.
            tab_colors_inspector_oe.AddItems(elem_tab_colors_inspector_oe);


            // INSPECTOR COLORS INSPECTOR F-K
            UIelement[] elem_tab_colors_inspector_fk =
{
                    new OpLabel(10f, 550f, "Inspector Colors", bigText: true),
                    new OpLabel(10f, 525f, "Inspector F"),
                    new OpDragger(this.InspectorID_F, 90f, 525f),
                    new OpColorPicker(this.InspectorColor_F, new Vector2(10f, 375f)),
                    new OpLabel(10f, 350f, "Inspector G"),
                    new OpDragger(this.InspectorID_G, 90f, 350f),
                    new OpColorPicker(this.InspectorColor_G, new Vector2(10f, 200f)),
                    new OpLabel(10f, 175f, "Inspector H"),
                    new OpDragger(this.InspectorID_H, 90f, 175f),
                    new OpColorPicker(this.InspectorColor_H, new Vector2(10f, 25f)),
                    new OpLabel(250f, 525f, "Inspector I"),
                    new OpDragger(this.InspectorID_I, 330f, 525f),
                    new OpColorPicker(this.InspectorColor_I, new Vector2(250f, 375f)),
                    new OpLabel(250f, 350f, "Inspector J"),
                    new OpDragger(this.InspectorID_J, 330f, 350f),
                    new OpColorPicker(this.InspectorColor_J, new Vector2(250f, 200f)),
                    new OpLabel(250f, 175f, "Inspector K"),
                    new OpDragger(this.InspectorID_K, 330f, 175f),
                    new OpColorPicker(this.InspectorColor_K, new Vector2(250f, 25f)),



        
        };
            // Last tab: inspector slots F to K in the same six-cell grid, again read only while
            // the shared-color flag is off.
            tab_colors_inspector_fk.AddItems(elem_tab_colors_inspector_fk);
            }
        }
    }
}
