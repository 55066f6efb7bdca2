/*
 * Wraps device answer messages as typed views over the generic block and item tree of
 * StreamparserMessage, keeping each payload block at RootBlock[0]. The measure and hours answers
 * build that block and its items in their constructors, setting Id, names, writability and
 * serialization. The nested Block subclasses expose each item as a typed property: they search
 * Items for the entry whose UniqueName, cut before its last 'R', equals a base name, then cast
 * Value to the property type. If no item matches, SingleOrDefault yields null and the access
 * throws NullReferenceException. If two items match, it throws InvalidOperationException.
 */
using System;
using System.Linq;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Mephisto2StreamparserMessages
    public partial class StreamparserMessageMephisto2AnswerFlash : StreamparserMessage
    {
        /// <summary>
        /// Casts the payload slot, so RootBlock[0] must already hold a CFlash; any other block type
        /// throws InvalidCastException.
        /// </summary>
        public CFlash Data
        {
            get 
            {
                return (CFlash)RootBlock[0];
            }
        }

        /// <summary>
        /// Holds a count item named "DataMultiplicity" and a run of CData child blocks, each
        /// carrying one byte of the flash data.
        /// </summary>
        public class CFlash : Block
        {
            /// <summary>
            /// Filters Blocks down to the CData entries, keeping their order, and builds a new
            /// array on each read.
            /// </summary>
            public CData[] BlockData
            {
                get
                {
                    return Blocks
                        .Where(b => b is CData)
                        .Select(o => (CData)o)
                        .ToArray();
                }
            }

            /// <summary>
            /// Unlike the suffix lookups below, this matches the UniqueName "DataMultiplicity"
            /// exactly, with no trailing R index.
            /// </summary>
            public int BlockDataMultiplicity
            {
                get
                {
                    return (int)Items
                        .SingleOrDefault(i => i.UniqueName == "DataMultiplicity").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName == "DataMultiplicity").Value = value;
                }
            }

            /// <summary>
            /// Joins the CData bytes into one array whose length comes from BlockDataMultiplicity
            /// rather than from the number of blocks.
            /// </summary>
            public byte[] HelperData
            {
                get
                {
                    byte[] dataBytes = new byte[BlockDataMultiplicity];
                    // Each pass rereads BlockDataMultiplicity and rebuilds BlockData. If the count
                    // exceeds the CData blocks, for example 4 against 3, reading index 3 throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < BlockDataMultiplicity; i++)
                    {
                        dataBytes[i] = BlockData[i].ItemDataByte;
                    }

                    return dataBytes;
                }

                set
                {
                    // Writes only as many bytes as both sides allow: 5 bytes into 3 blocks writes
                    // 3, and 2 bytes into 3 blocks leaves the third unchanged. DataMultiplicity is
                    // not updated, and a null array throws.
                    for (int i = 0; i < value.Length && i < BlockData.Length; i++)
                    {
                        BlockData[i].ItemDataByte = value[i];
                    }
                }
            }
        }

        /// <summary>
        /// One flash byte, kept in an item whose UniqueName is "DataByte" plus an R index.
        /// </summary>
        public class CData : Block
        {
            public byte ItemDataByte
            {
                get
                {
                    // Example: "DataByteR3" has its last 'R' at index 8, and Substring(0, 8) gives
                    // "DataByte", so it matches. The Contains check skips names with no 'R', where
                    // LastIndexOf would return -1 and Substring would throw.
                    return (byte)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DataByte").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DataByte").Value = value;
                }
            }
        }
    }

    public class StreamparserMessageMephisto2AnswerMeasureFull: StreamparserMessage
    {
        /// <summary>
        /// Builds the whole payload up front, so Data and the typed properties work as soon as the
        /// object exists.
        /// </summary>
        public StreamparserMessageMephisto2AnswerMeasureFull()
        {
            Id = 0x12;
            Name = "AnswerMeasureFull";
            UniqueName = "AnswerMeasureFull";

            // The "R0" suffix makes the names fit the cut-before-last-'R' lookup that the typed
            // properties use.
            CMeasureFull blockMeasureFull = new CMeasureFull { Name = "MeasureFullR0", UniqueName = "MeasureFullR0" };

            // Changing this UniqueName breaks ItemX_D0 unless the text before the last 'R' stays
            // "X_D0"; the Name set next plays no part in the lookup.
            Item<double> itemX_D0 = new Item<double>(blockMeasureFull) { UniqueName = "X_D0R0" };
            itemX_D0.Name = "X_D0";
            itemX_D0.ValueIsWritable = true;
            itemX_D0.IsSerializable = true;

            Item<double> itemY_Dh = new Item<double>(blockMeasureFull) { UniqueName = "Y_DhR0" };
            itemY_Dh.Name = "Y_Dh";
            itemY_Dh.ValueIsWritable = true;
            itemY_Dh.IsSerializable = true;

            Item<double> itemAlpha_Ue = new Item<double>(blockMeasureFull) { UniqueName = "Alpha_UeR0" };
            itemAlpha_Ue.Name = "Alpha_Ue";
            itemAlpha_Ue.ValueIsWritable = true;
            itemAlpha_Ue.IsSerializable = true;

            Item<OptionFullMeasureId> itemOptions = new Item<OptionFullMeasureId>(blockMeasureFull) { UniqueName = "OptionsR0" };
            itemOptions.Name = "Options";
            itemOptions.ValueIsWritable = true;
            itemOptions.IsSerializable = true;

            // The typed properties find items by name, not by position, so this order does not
            // change what they return.
            blockMeasureFull.Children.Add(itemX_D0);
            blockMeasureFull.Children.Add(itemY_Dh);
            blockMeasureFull.Children.Add(itemAlpha_Ue);
            blockMeasureFull.Children.Add(itemOptions);

            // Data reads this slot, so the block must be stored here before any typed access.
            RootBlock[0] = blockMeasureFull;
        }

        public CMeasureFull Data
        {
            get
            {
                return (CMeasureFull)RootBlock[0];
            }
        }

        public class CMeasureFull : Block
        {
            /// <summary>
            /// Casts Value to double, which matches the Item&lt;double&gt; created in the
            /// constructor; the two types must be changed together.
            /// </summary>
            public double ItemX_D0
            {
                get
                {
                    return (double)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X_D0").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X_D0").Value = value;
                }
            }

            public double ItemY_Dh
            {
                get
                {
                    return (double)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y_Dh").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y_Dh").Value = value;
                }
            }

            /// <summary>
            /// A base name containing a capital R would be cut at that R too, so these names rely
            /// on holding none apart from the suffix.
            /// </summary>
            public double ItemAlpha_Ue
            {
                get
                {
                    return (double)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha_Ue").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha_Ue").Value = value;
                }
            }

            /// <summary>
            /// Reads the options as OptionFullMeasureId, the same type argument used for the
            /// "OptionsR0" item.
            /// </summary>
            public OptionFullMeasureId ItemOptions
            {
                get
                {
                    return (OptionFullMeasureId)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value = value;
                }
            }
        }
    }

    public class StreamparserMessageMephisto2AnswerGetHoursAndMeasures: StreamparserMessage
    {
        /// <summary>
        /// Same pattern as the full measure answer: one block with four items at RootBlock[0], with
        /// Id 0x10.
        /// </summary>
        public StreamparserMessageMephisto2AnswerGetHoursAndMeasures()
        {
            Id = 0x10;
            Name = "AnswerGetHoursAndMeasures";
            UniqueName = "AnswerGetHoursAndMeasures";

            CGetHoursAndMeasures blockGetHoursAndMeasures = new CGetHoursAndMeasures() { Name = "GetHoursAndMeasuresR0", UniqueName = "GetHoursAndMeasuresR0" };

            Item<UInt16> itemInternalMeasures = new Item<UInt16>(blockGetHoursAndMeasures) { UniqueName = "InternalMeasuresR0" };
            itemInternalMeasures.Name = "InternalMeasures";
            // Only the two internal counters are set to GuiLevelEnum.Retailer; the customer
            // counters keep the default level.
            itemInternalMeasures.GuiLevel = GuiLevelEnum.Retailer;
            itemInternalMeasures.ValueIsWritable = true;
            itemInternalMeasures.IsSerializable = true;

            // Hours are held as UInt32 and measure counts as UInt16, and the casts in
            // CGetHoursAndMeasures rely on those widths.
            Item<UInt32> itemInternalHours = new Item<UInt32>(blockGetHoursAndMeasures) { UniqueName = "InternalHoursR0" };
            itemInternalHours.Name = "InternalHours";
            itemInternalHours.GuiLevel = GuiLevelEnum.Retailer;
            itemInternalHours.ValueIsWritable = true;
            itemInternalHours.IsSerializable = true;

            Item<UInt16> itemCustomerMeasures = new Item<UInt16>(blockGetHoursAndMeasures) { UniqueName = "CustomerMeasuresR0" };
            itemCustomerMeasures.Name = "CustomerMeasures";
            itemCustomerMeasures.ValueIsWritable = true;
            itemCustomerMeasures.IsSerializable = true;

            Item<UInt32> itemCustomerHours = new Item<UInt32>(blockGetHoursAndMeasures) { UniqueName = "CustomerHoursR0" };
            itemCustomerHours.Name = "CustomerHours";
            itemCustomerHours.ValueIsWritable = true;
            itemCustomerHours.IsSerializable = true;

            blockGetHoursAndMeasures.Children.Add(itemInternalMeasures);
            blockGetHoursAndMeasures.Children.Add(itemInternalHours);
            blockGetHoursAndMeasures.Children.Add(itemCustomerMeasures);
            blockGetHoursAndMeasures.Children.Add(itemCustomerHours);

            RootBlock[0] = blockGetHoursAndMeasures;
        }

        /// <summary>
        /// Casts RootBlock[0] the same way as the other messages and throws InvalidCastException if
        /// the slot holds another block type.
        /// </summary>
        public CGetHoursAndMeasures Data
        {
            get
            {
                return (CGetHoursAndMeasures)RootBlock[0];
            }
        }

        public class CGetHoursAndMeasures : Block
        {
            /// <summary>
            /// The ushort cast matches Item&lt;UInt16&gt;; widening the item type needs the same
            /// change here.
            /// </summary>
            public ushort ItemInternalMeasures
            {
                get
                {
                    return (ushort)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "InternalMeasures").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "InternalMeasures").Value = value;
                }
            }

            /// <summary>
            /// The uint cast matches the Item&lt;UInt32&gt; built for "InternalHoursR0".
            /// </summary>
            public uint ItemInternalHours
            {
                get
                {
                    return (uint)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "InternalHours").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "InternalHours").Value = value;
                }
            }

            /// <summary>
            /// Looks up "CustomerMeasures", whose only capital R is the suffix, so the cut gives
            /// the full base name.
            /// </summary>
            public ushort ItemCustomerMeasures
            {
                get
                {
                    return (ushort)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CustomerMeasures").Value;
                }
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CustomerMeasures").Value = value;
                }
            }

            public uint ItemCustomerHours
            {
                get
                {
                    return (uint)Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CustomerHours").Value;
                }
                // The setter assigns through the same lookup, so a missing "CustomerHoursR0" item
                // throws NullReferenceException rather than adding one.
                set
                {
                    Items
                        .SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CustomerHours").Value = value;
                }
            }
        }
    }
    #endregion
}
