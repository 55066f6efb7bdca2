/*
 * Describes the AnswerStatus message as one status block. The block holds a byte protocol version
 * and two ushort version fields, plus two string views computed from those fields. The constructor
 * builds the item tree and stores it as root block 0. Data casts that root back to CStatus. The
 * CStatus properties then reach individual items by their UniqueName stem.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;
    using Rallavan.Mono.Infrastructure;
    using Rallavan.Mono.Infrastructure.Extensions;
    using Rallavan.Mono.Infrastructure.Interfaces;
    public class StreamparserMessageMephisto2AnswerStatus : StreamparserMessage
    {
        /// <summary>
        /// Id 0 and both names are fixed here, so every instance describes the same message shape.
        /// </summary>
        public StreamparserMessageMephisto2AnswerStatus()
        {
            Id = 0;
            Name = "AnswerStatus";
            UniqueName = "AnswerStatus";

            // Inits          
            var BStatusR0 = new CStatus() {Name = "StatusR0", UniqueName = "StatusR0"};

            // Passing BStatusR0 to each Item ties it to that block. Only these three raw items set
            // IsSerializable and ValueIsWritable; the two adapters below set neither.
            var ProtocolVersionR0 = new Item<byte>(BStatusR0) { UniqueName = "ProtocolVersionR0", Name = "ProtocolVersion", ValueIsWritable = true, IsSerializable = true };
            var ColibriImageVersionR0 = new Item<ushort>(BStatusR0) { UniqueName = "ColibriImageVersionR0", Name = "ColibriImageVersion", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, IsSerializable = true };
            var ColibriAppVersionR0 = new Item<ushort>(BStatusR0) { UniqueName = "ColibriAppVersionR0", Name = "ColibriAppVersion", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, IsSerializable = true };

            // The adapters store no value of their own. Each reads through a Getter added further
            // down.
            var ColibriImageVersionGuiR0 = new ItemAdapter<String>() { UniqueName = "ColibriImageVersionGuiR0", Name = "ColibriImageVersionGuiR0" };
            var ColibriAppVersionGuiR0 = new ItemAdapter<String>() { UniqueName = "ColibriAppVersionGuiR0", Name = "ColibriAppVersionGuiR0" };
            
            BStatusR0.Children.Add(ProtocolVersionR0);
            BStatusR0.Children.Add(ColibriImageVersionR0);
            BStatusR0.Children.Add(ColibriAppVersionR0);

            // Gui
            ColibriImageVersionGuiR0.Dependencies.Add(ColibriImageVersionR0);
            // The dependency on the raw item comes first, and the Getter converts that item's
            // current ValueTyped with Bcd2MajorMinor on every read.
            ColibriImageVersionGuiR0.Getter = () => ColibriImageVersionR0.ValueTyped.Bcd2MajorMinor();
            BStatusR0.Children.Add(ColibriImageVersionGuiR0);

            ColibriAppVersionGuiR0.Dependencies.Add(ColibriAppVersionR0);
            ColibriAppVersionGuiR0.Getter = () => ColibriAppVersionR0.ValueTyped.Bcd2MajorMinor();
            BStatusR0.Children.Add(ColibriAppVersionGuiR0);

            // Data casts slot 0 to CStatus, so this slot must keep holding the block built above.
            RootBlock[0] = BStatusR0;
        }

        // Rootblock hardcoded cast
        public CStatus Data { get { return (CStatus)RootBlock[0]; } }


        // Class declarations, in order of appearance

        public class CStatus : Block
        {
            /// <summary>
            /// Every property finds its item by cutting UniqueName at its last 'R'. For example,
            /// "ProtocolVersionR0" gives the stem "ProtocolVersion". Exactly one item in Items must
            /// match. If none matches, SingleOrDefault returns null, and Value is then read from
            /// null. If two match, SingleOrDefault throws.
            /// </summary>
            public Byte ItemProtocolVersion
            {
                // Names without an 'R' are skipped by the Contains check before Substring runs.
                // The cast to byte unboxes Value, so it needs the matching item to hold a byte.
                get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R')  &&  i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProtocolVersion").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProtocolVersion").Value = value; }
            }
            public UInt16 ItemColibriImageVersion
            {
                get { return (ushort) Items.SingleOrDefault(i => i.UniqueName.Contains('R')  &&  i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersion").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersion").Value = value; }
            }
            public UInt16 ItemColibriAppVersion
            {
                get { return (ushort) Items.SingleOrDefault(i => i.UniqueName.Contains('R')  &&  i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersion").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersion").Value = value; }
            }
            /// <summary>
            /// The stem "ColibriImageVersionGui" comes from "ColibriImageVersionGuiR0", so this
            /// reaches the adapter and not the raw ushort item.
            /// </summary>
            public string ColibriImageVersionGui
            {
                get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersionGui").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersionGui").Value = value; }
            }
            public string ColibriAppVersionGui
            {
                get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersionGui").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersionGui").Value = value; }
            }
        }
    }
}
