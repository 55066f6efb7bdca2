/*
 * Builds the message object for a busy reply. The constructor sets the message identity and one
 * root block holding a single writable, serializable byte item. The nested block class exposes
 * that byte as a typed property. Callers reach the value through Data, which casts root block slot
 * 0 back to CBusy.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2Busy

    /// <summary>
    /// Instrument is currently engaged with a command and currently is not available for further requests.
    /// </summary>
    public class StreamparserMessageMephisto2Busy : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2Busy()
            : base()
        {
            Id = 0x74;
            Name = "Busy";
            UniqueName = "Busy";

            CBusy rootBlock0 = new CBusy();
            rootBlock0.Name = "BusyR0";
            rootBlock0.UniqueName = "BusyR0";

            Item<System.Byte> itemBusyCommandR0 = new Item<System.Byte>(rootBlock0);
            itemBusyCommandR0.Name = "BusyCommand";
            itemBusyCommandR0.UniqueName = "BusyCommandR0";
            itemBusyCommandR0.IsSerializable = true;
            itemBusyCommandR0.ValueIsWritable = true;

            rootBlock0.Children.Add(itemBusyCommandR0);

            this.RootBlock[0] = rootBlock0;
        }

        #endregion

        public CBusy Data => (CBusy)this.RootBlock[0];

        #region Class: CBusy

        public class CBusy : Block
        {
            /// <summary>
            /// Id of the running command
            /// </summary>
            public System.Byte ItemBusyCommand
            {
                // The lookup cuts each item's unique name at its last 'R', so "BusyCommandR0"
                // matches "BusyCommand". If no item matches, SingleOrDefault yields null and
                // reading Value throws. If two items match, SingleOrDefault throws.
                get => (System.Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BusyCommand").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BusyCommand").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
