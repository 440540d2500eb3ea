// Plain stand-in for the game's Remix options menu (Menu.Remix.MixedUI), served by no registry: settings
// bound by key, tabs, and elements that keep what they are given.
using System.Collections.Generic;
using UnityEngine;

namespace Menu.Remix.MixedUI
{
    /// <summary>
    /// OpTab's constructor ignores the owner argument in this stub, unlike the game, which keeps it
    /// as the tab's owner.
    /// </summary>
    public class OptionInterface
    {
        public readonly ConfigHolder config = new ConfigHolder();
        public OpTab[] Tabs;

        public virtual void Initialize()
        {
        }

        public class ConfigHolder
        {
            public readonly Dictionary<string, ConfigurableBase> configurables = new Dictionary<string, ConfigurableBase>();

            public Configurable<T> Bind<T>(string key, T defaultValue)
            {
                var configurable = new Configurable<T>(key, defaultValue);
                configurables[key] = configurable;
                return configurable;
            }
        }
    }

    public abstract class ConfigurableBase
    {
        public readonly string key;

        protected ConfigurableBase(string key) => this.key = key;

        public abstract object BoxedValue { get; }
    }

    public class Configurable<T> : ConfigurableBase
    {
        public T Value { get; set; }

        public Configurable(string key, T defaultValue) : base(key) => Value = defaultValue;

        public override object BoxedValue => Value;
    }

    public class OpTab
    {
        public readonly string name;
        public readonly List<UIelement> items = new List<UIelement>();

        public OpTab(OptionInterface owner, string name = "")
        {
            this.name = name;
        }

        public void AddItems(params UIelement[] elements) => items.AddRange(elements);
    }

    public abstract class UIelement
    {
        public Vector2 pos;

        protected UIelement(Vector2 pos) => this.pos = pos;
    }

    /// <summary>An element bound to a setting.</summary>
    public abstract class UIconfig : UIelement
    {
        public readonly ConfigurableBase cfgEntry;

        protected UIconfig(ConfigurableBase config, Vector2 pos) : base(pos) => cfgEntry = config;
    }

    public class OpLabel : UIelement
    {
        public readonly string text;

        /// <summary>
        /// bigText is ignored in this stub, while the game's OpLabel draws with the larger font.
        /// </summary>
        public OpLabel(float posX, float posY, string text = "", bool bigText = false) : base(new Vector2(posX, posY)) => this.text = text;
    }

    public class OpCheckBox : UIconfig
    {
        public OpCheckBox(Configurable<bool> config, float posX, float posY) : base(config, new Vector2(posX, posY))
        {
        }
    }

    public class OpDragger : UIconfig
    {
        public OpDragger(Configurable<int> config, float posX, float posY) : base(config, new Vector2(posX, posY))
        {
        }
    }

    public class OpColorPicker : UIconfig
    {
        public OpColorPicker(Configurable<Color> config, Vector2 pos) : base(config, pos)
        {
        }
    }
}
