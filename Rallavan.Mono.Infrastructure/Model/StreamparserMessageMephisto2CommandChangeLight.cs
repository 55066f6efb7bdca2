/*
 * Describes a three-byte command. The constructor builds one root block with writable,
 * serializable items for brightness, automatic switching and display state, adds them in that
 * order, and stores the block in root slot 0. Data casts that slot back to the nested block type,
 * whose properties read and write each byte by matching item names.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandChangeLight

    /// <summary>
    /// The display backlight can be changed interactively using this command.
    /// </summary>
    public class StreamparserMessageMephisto2CommandChangeLight : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandChangeLight()
            : base()
        {
            Id = 0x06;
            Name = "CommandChangeLight";
            UniqueName = "CommandChangeLight";

            CChangeLight rootBlock0 = new CChangeLight();
            rootBlock0.Name = "ChangeLightR0";
            rootBlock0.UniqueName = "ChangeLightR0";

            Item<System.Byte> itemBrightnessR0 = new Item<System.Byte>(rootBlock0);
            itemBrightnessR0.Name = "Brightness";
            itemBrightnessR0.UniqueName = "BrightnessR0";
            itemBrightnessR0.IsSerializable = true;
            itemBrightnessR0.ValueIsWritable = true;

            Item<System.Byte> itemAutoOnR0 = new Item<System.Byte>(rootBlock0);
            itemAutoOnR0.Name = "AutoOn";
            itemAutoOnR0.UniqueName = "AutoOnR0";
            itemAutoOnR0.IsSerializable = true;
            itemAutoOnR0.ValueIsWritable = true;

            Item<System.Byte> itemDisplayOnR0 = new Item<System.Byte>(rootBlock0);
            itemDisplayOnR0.Name = "DisplayOn";
            itemDisplayOnR0.UniqueName = "DisplayOnR0";
            itemDisplayOnR0.IsSerializable = true;
            itemDisplayOnR0.ValueIsWritable = true;

            rootBlock0.Children.Add(itemBrightnessR0);
            rootBlock0.Children.Add(itemAutoOnR0);
            rootBlock0.Children.Add(itemDisplayOnR0);

            // Data relies on slot 0 holding this block; storing another Block type there makes its
            // cast throw InvalidCastException.
            this.RootBlock[0] = rootBlock0;
        }

        #endregion

        public CChangeLight Data => (CChangeLight)this.RootBlock[0];

        #region Class: CChangeLight

        public class CChangeLight : Block
        {
            public System.Byte ItemBrightness
            {
                // An item counts as Brightness when its unique name, cut at its last 'R', equals
                // "Brightness" exactly: "BrightnessR0" becomes "Brightness". A name with no 'R' is
                // skipped by the Contains check, which also keeps Substring from being given the
                // -1 that LastIndexOf returns.
                get => (System.Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Brightness").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Brightness").Value = value;
            }

            public System.Byte ItemAutoOn
            {
                // Same lookup for "AutoOnR0". Setting stores the byte into the existing item's
                // Value; a missing item throws NullReferenceException rather than adding one.
                get => (System.Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AutoOn").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AutoOn").Value = value;
            }

            public System.Byte ItemDisplayOn
            {
                // Reads and writes the DisplayOn byte; the lookup is repeated on every get and
                // set, scanning Items each time.
                get => (System.Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisplayOn").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisplayOn").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
