/*
 * Describes the send-key-state command. The constructor builds one root block with a single
 * writable, serializable byte item named On and stores it in root slot 0. Data casts that slot
 * back to CSendKeyState, so callers can read or set the byte through ItemOn.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandSendKeyState

    /// <summary>
    /// With this sub mode the advanced status for push button state is activated.
    /// </summary>
    public class StreamparserMessageMephisto2CommandSendKeyState : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandSendKeyState()
            : base()
        {
            Id = 0x07;
            Name = "CommandSendKeyState";
            UniqueName = "CommandSendKeyState";

            CSendKeyState rootBlock0 = new CSendKeyState();
            rootBlock0.Name = "SendKeyStateR0";
            rootBlock0.UniqueName = "SendKeyStateR0";

            Item<System.Byte> itemOnR0 = new Item<System.Byte>(rootBlock0);
            itemOnR0.Name = "On";
            itemOnR0.UniqueName = "OnR0";
            itemOnR0.IsSerializable = true;
            itemOnR0.ValueIsWritable = true;

            rootBlock0.Children.Add(itemOnR0);

            this.RootBlock[0] = rootBlock0;
        }

        #endregion

        public CSendKeyState Data => (CSendKeyState)this.RootBlock[0];

        #region Class: CSendKeyState

        public class CSendKeyState : Block
        {
            public System.Byte ItemOn
            {
                // The name "OnR0" cuts at its last 'R' to "On". Because the comparison is exact,
                // only an item whose prefix is exactly "On" matches; zero or several matches make
                // the get or set throw.
                get => (System.Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "On").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "On").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
