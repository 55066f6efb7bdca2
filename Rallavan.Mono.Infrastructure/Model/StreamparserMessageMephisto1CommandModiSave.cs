/*
 * Models one stream message as a tree: a single root block that holds scalar items, two hidden
 * spacer bytes, and three runs of one-character blocks for the MName, DXName and DYName texts. The
 * constructor creates every item and block, adds them to the root's Children in a fixed sequence,
 * wires dependencies and PropertyChanged handlers, and finally stores the root in RootBlock[0],
 * where Data reads it back. Each run has a non-serializable count item, and a slot block is active
 * only while its index is below that count. Writing a character raises the count far enough to
 * cover that slot. The nested block classes expose typed properties that find items by UniqueName,
 * and their Helper properties join the per-character bytes into arrays that the string adapters
 * turn into text.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Message type whose whole content lives in one CModiSave root block, which callers reach
    /// through Data after the constructor has filled RootBlock[0].
    /// </summary>
    public class StreamparserMessageMephisto1CommandModiSave : StreamparserMessage
    {
        /// <summary>
        /// Root block of the message. Every property here searches Items or Blocks again on each
        /// access instead of caching, so a value always reflects the current tree. Each lookup
        /// relies on exactly one child matching its name: SingleOrDefault throws when two items
        /// match, and when none matches it returns null, so the following .Value access fails.
        /// </summary>
        public class CModiSave : Block
        {
            // B_ModiSave is the block describing the only block of the message (CommandID M1_Command_ModiSave).
            // We implement it in several main steps:
            // - instantiation of Items
            // - creation of Blocks (if any)
            // - attach Blocks and Items
            // - set event listeners on Items to set their related dependencies
            // - change the dependencies of child blocks and items depending on this item

            public CMName[] BlockMName
            {
                // Keeps only the CMName instances from Blocks and copies them into a new array on
                // every read, in the order Blocks yields them. The helper below pairs index i with
                // element i, so that order is also the character order.
                get { return Blocks.Where(b => b is CMName).Select(o => (CMName) o).ToArray(); }
            }

            /// <summary>
            /// Unboxes the MNameMultiplicity item, found by its exact UniqueName. That name
            /// contains no R, so the suffix-stripping match used below could not find it. The
            /// constructor starts the count at 20, and slot i takes part only while i &lt; count.
            /// </summary>
            public int BlockMNameMultiplicity
            {
                get { return (int) Items.SingleOrDefault(i => i.UniqueName == "MNameMultiplicity").Value; }
                // Assigning here replaces the count outright, so it can also lower it. The
                // handlers in the constructor only ever raise it.
                set { Items.SingleOrDefault(i => i.UniqueName == "MNameMultiplicity").Value = value; }
            }

            public byte[] HelperMName
            {
                get
                {
                    // Builds one byte per active slot. A count of 3 yields the CharMName values of
                    // the first three CMName blocks, and a count of 0 yields an empty array. If
                    // the count is larger than the number of CMName blocks, BlockMName[i] runs
                    // past the end and throws IndexOutOfRangeException.
                    var result = new byte[BlockMNameMultiplicity];
                    // Both the loop bound and BlockMName are evaluated again on every pass, so
                    // each iteration runs a fresh LINQ query over Items and Blocks.
                    for (int i = 0; i < BlockMNameMultiplicity; i++)
                    {
                        result[i] = BlockMName[i].ItemCharMName;
                    }
                    return result;
                }
                set
                {
                    // Copies bytes into the slots by position and drops any bytes beyond the last
                    // block. For example, a 25-byte array fills all twenty slots and ignores the
                    // last five. Slots at or past value.Length keep their old bytes. The count is
                    // not set here, but if the item raises PropertyChanged for Value, the handler
                    // attached in the constructor lifts the count to at least i + 1.
                    for (int i = 0; i < value.Length; i++)
                    {
                        // The guard compares against the number of CMName blocks, not the count,
                        // so a byte can be written into a slot that is currently inactive.
                        if (i < BlockMName.Length)
                            BlockMName[i].ItemCharMName = value[i];
                    }
                }
            }

            public CDXName[] BlockDXName
            {
                // Same filtering as BlockMName, here for the CDXName run, which the constructor
                // builds with five blocks.
                get { return Blocks.Where(b => b is CDXName).Select(o => (CDXName) o).ToArray(); }
            }

            /// <summary>
            /// Exact-name lookup of the DXName count, which the constructor starts at 5.
            /// </summary>
            public int BlockDXNameMultiplicity
            {
                get { return (int) Items.SingleOrDefault(i => i.UniqueName == "DXNameMultiplicity").Value; }
                // Assigning replaces the value, so this is the only shown way to shrink the DXName
                // run.
                set { Items.SingleOrDefault(i => i.UniqueName == "DXNameMultiplicity").Value = value; }
            }

            public byte[] HelperDXName
            {
                get
                {
                    // Same construction as HelperMName. A count of 2 yields the first two
                    // CharDXName bytes, and a count above the number of CDXName blocks throws.
                    var result = new byte[BlockDXNameMultiplicity];
                    for (int i = 0; i < BlockDXNameMultiplicity; i++)
                    {
                        result[i] = BlockDXName[i].ItemCharDXName;
                    }
                    return result;
                }
                set
                {
                    // Bytes beyond the last CDXName block are ignored, and shorter input leaves
                    // the remaining slots unchanged.
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (i < BlockDXName.Length)
                            BlockDXName[i].ItemCharDXName = value[i];
                    }
                }
            }

            public CDYName[] BlockDYName
            {
                // Same filtering for the CDYName run, five blocks in the constructor's tree.
                get { return Blocks.Where(b => b is CDYName).Select(o => (CDYName) o).ToArray(); }
            }

            public int BlockDYNameMultiplicity
            {
                // Exact-name lookup of the DYName count, which starts at 5.
                get { return (int) Items.SingleOrDefault(i => i.UniqueName == "DYNameMultiplicity").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName == "DYNameMultiplicity").Value = value; }
            }

            public byte[] HelperDYName
            {
                get
                {
                    // A count of 4 yields the first four CharDYName bytes. The same out-of-range
                    // rule as the other helpers applies when the count exceeds the number of
                    // blocks.
                    var result = new byte[BlockDYNameMultiplicity];
                    for (int i = 0; i < BlockDYNameMultiplicity; i++)
                    {
                        result[i] = BlockDYName[i].ItemCharDYName;
                    }
                    return result;
                }
                set
                {
                    // Writes by position up to the number of CDYName blocks and ignores the rest.
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (i < BlockDYName.Length)
                            BlockDYName[i].ItemCharDYName = value[i];
                    }
                }
            }

            /// <summary>
            /// Finds the item whose UniqueName, cut at its last 'R', equals the given name. For
            /// DummySpacerR0 the last R sits just before the 0, which leaves DummySpacer. The
            /// Contains('R') test runs first, so names without an R, such as the count items, never
            /// reach Substring with a length of -1. Because the cut is at the last R, DummySpacerR0
            /// and DummySpacer2R0 reduce to different prefixes and do not collide.
            /// </summary>
            public byte ItemDummySpacer
            {
                // The cast unboxes Value as a byte, matching the Item<byte> the constructor
                // creates under this name.
                get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer").Value = value; }
            }
            /// <summary>
            /// The second hidden byte, placed after the DYName run. The first one follows the
            /// DXName run.
            /// </summary>
            public byte ItemDummySpacer2
            {
                get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer2").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer2").Value = value; }
            }
            /// <summary>
            /// Signed 16-bit scalar. The suffix match reduces RefAxeDxR0 to RefAxeDx, and the cast
            /// expects the short stored by its Item&lt;short&gt;.
            /// </summary>
            public short ItemRefAxeDx
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDx").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDx").Value = value; }
            }
            /// <summary>
            /// RefAxeDyR0 reduces to RefAxeDy, which is distinct from RefAxeDx because the whole
            /// prefix is compared.
            /// </summary>
            public short ItemRefAxeDy
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDy").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDy").Value = value; }
            }
            /// <summary>
            /// UKompensR0 reduces to UKompens. SingleOrDefault needs it to be the only root item
            /// with that prefix.
            /// </summary>
            public short ItemUKompens
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UKompens").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UKompens").Value = value; }
            }
            /// <summary>
            /// OffsetDxDyR0 has its last R just before the 0, so the prefix is OffsetDxDy.
            /// </summary>
            public short ItemOffsetDxDy
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "OffsetDxDy").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "OffsetDxDy").Value = value; }
            }
            /// <summary>
            /// DxLR0 reduces to DxL. The comparison is exact and case-sensitive, so it does not
            /// match the DXName items.
            /// </summary>
            public short ItemDxL
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxL").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxL").Value = value; }
            }
            /// <summary>
            /// DyR0 reduces to Dy, and CharDYName items do not match because their prefix is the
            /// full CharDYName.
            /// </summary>
            public short ItemDy
            {
                get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Dy").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Dy").Value = value; }
            }
            /// <summary>
            /// Text view of the MName characters. The adapter's Getter, set in the constructor,
            /// converts HelperMName with StringFromByteArray, so the text follows the current bytes
            /// and the current count. The setter assigns Value on the adapter itself and does not
            /// touch the character blocks here.
            /// </summary>
            public string AdapterMName
            {
                get { return (string) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMName").Value = value; }
            }
            /// <summary>
            /// Text view of the DXName run, built the same way from HelperDXName.
            /// </summary>
            public string AdapterDXName
            {
                get {return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDXName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDXName").Value = value; }
            }
            /// <summary>
            /// Text view of the DYName run, built from HelperDYName.
            /// </summary>
            public string AdapterDYName
            {
                get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDYName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDYName").Value = value; }
            }
        }

        /// <summary>
        /// One character slot of the MName run. It holds a single byte item named CharMName, with a
        /// slot-specific R-index suffix in its UniqueName.
        /// </summary>
        public class CMName : Block
        {
            public byte ItemCharMName
            {
                // The suffix match reduces CharMNameR7 to CharMName, so the same code serves every
                // slot. It works because each slot block holds only that one item.
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMName").Value = value; }
            }
        }

        /// <summary>
        /// One character slot of the DXName run, holding a single CharDXName byte.
        /// </summary>
        public class CDXName : Block
        {
            public byte ItemCharDXName
            {
                // CharDXNameR3 reduces to CharDXName, which is the only item in the slot.
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDXName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDXName").Value = value; }
            }
        }

        /// <summary>
        /// One character slot of the DYName run, holding a single CharDYName byte.
        /// </summary>
        public class CDYName : Block
        {
            public byte ItemCharDYName
            {
                // CharDYNameR2 reduces to CharDYName, following the same single-item rule.
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDYName").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDYName").Value = value; }
            }
        }

        /// <summary>
        /// Every condition and handler below captures the local variables, so each one keeps
        /// pointing at the exact instances built in this constructor.
        /// </summary>
        public StreamparserMessageMephisto1CommandModiSave()
        {
            Id = 15;
            Name = "CommandModiSave";
            UniqueName = "CommandModiSave";

            // The single root block. It carries the same R0 suffix naming as every other node,
            // even though there is only one.
            var BModiSaveR0 = new CModiSave
            {
                Name = "ModiSaveR0",
                UniqueName = "ModiSaveR0"
            };

            // INSTANTIATION OF ITEMS


            var BDummySpacerR0 = new Item<byte>(BModiSaveR0)
                                       {
                                           UniqueName = "DummySpacerR0",
                                           Name = "DummySpacer",
                                           GuiLevel = Interfaces.GuiLevelEnum.Hidden,
                                           ValueIsWritable = true,
                                           IsSerializable = true
                                       };
            // Both spacers are hidden from the GUI but are still writable and serializable, so
            // they hold bytes without being shown.
            var BDummySpacer2R0 = new Item<byte>(BModiSaveR0)
            {
                UniqueName = "DummySpacer2R0",
                Name = "DummySpacer2",
                GuiLevel = Interfaces.GuiLevelEnum.Hidden,
                ValueIsWritable = true,
                IsSerializable = true
            };
            // Six signed 16-bit scalars, shown at the default GuiLevel, each writable and
            // serializable. The R0 suffix in their UniqueName is what the root's properties strip
            // to find them.
            var BRefAxeDxR0 = new Item<short>(BModiSaveR0) { UniqueName = "RefAxeDxR0", Name = "RefAxeDx", ValueIsWritable = true, IsSerializable = true };
            var BRefAxeDyR0 = new Item<short>(BModiSaveR0) { UniqueName = "RefAxeDyR0", Name = "RefAxeDy", ValueIsWritable = true, IsSerializable = true };
            var BUKompensR0 = new Item<short>(BModiSaveR0) { UniqueName = "UKompensR0", Name = "UKompens", ValueIsWritable = true, IsSerializable = true };
            var BOffsetDxDyR0 = new Item<short>(BModiSaveR0) { UniqueName = "OffsetDxDyR0", Name = "OffsetDxDy", ValueIsWritable = true, IsSerializable = true };
            var BDxLR0 = new Item<short>(BModiSaveR0) { UniqueName = "DxLR0", Name = "DxL", ValueIsWritable = true, IsSerializable = true };
            var BDyR0 = new Item<short>(BModiSaveR0) { UniqueName = "DyR0", Name = "Dy", ValueIsWritable = true, IsSerializable = true };
            // The adapters are created without the root block as a constructor argument, unlike
            // the Item instances. They receive their dependencies and Getter only after all
            // character blocks exist.
            var BAdapterMNameR0 = new ItemAdapter<string> {UniqueName = "AdapterMNameR0", Name = "AdapterMNameR0"};
            var BAdapterDXNameR0 = new ItemAdapter<string> { UniqueName = "AdapterDXNameR0", Name = "AdapterDXNameR0" };
            var BAdapterDYNameR0 = new ItemAdapter<string> { UniqueName = "AdapterDYNameR0", Name = "AdapterDYNameR0" };

            ////////////////
            // MName + MNameMultiplicity // if MNameMultiplicity = 20

            var BMNameR0 = new CMName
                               {
                                   Name = "MNameR0",
                                   UniqueName = "MNameR0"
                               };
            // Each slot pairs a CMName block with one byte item. The item's UniqueName carries the
            // slot index, while Name stays CharMName for all twenty slots.
            var BCharMNameR0 = new Item<byte>(BMNameR0)
            {
                UniqueName = "CharMNameR0",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };
            // R1 to R19 repeat this pattern. Lookups use only the prefix before the last R, and
            // helper position comes from the order of the blocks, so the index digits serve only
            // to keep the names distinct.
            var BMNameR1 = new CMName
                               {
                                   Name = "MNameR1",
                                   UniqueName = "MNameR1"
                               };
            // Same settings as CharMNameR0: writable and serializable, with no GuiLevel given.
            var BCharMNameR1 = new Item<byte>(BMNameR1)
            {
                UniqueName = "CharMNameR1",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR2 = new CMName
                               {
                                   Name = "MNameR2",
                                   UniqueName = "MNameR2"
                               };
            var BCharMNameR2 = new Item<byte>(BMNameR2)
            {
                UniqueName = "CharMNameR2",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR3 = new CMName
                               {
                                   Name = "MNameR3",
                                   UniqueName = "MNameR3"
                               };
            var BCharMNameR3 = new Item<byte>(BMNameR3)
            {
                UniqueName = "CharMNameR3",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR4 = new CMName
                               {
                                   Name = "MNameR4",
                                   UniqueName = "MNameR4"
                               };
            var BCharMNameR4 = new Item<byte>(BMNameR4)
            {
                UniqueName = "CharMNameR4",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR5 = new CMName
                               {
                                   Name = "MNameR5",
                                   UniqueName = "MNameR5"
                               };
            var BCharMNameR5 = new Item<byte>(BMNameR5)
            {
                UniqueName = "CharMNameR5",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR6 = new CMName
                               {
                                   Name = "MNameR6",
                                   UniqueName = "MNameR6"
                               };
            var BCharMNameR6 = new Item<byte>(BMNameR6)
            {
                UniqueName = "CharMNameR6",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR7 = new CMName
                               {
                                   Name = "MNameR7",
                                   UniqueName = "MNameR7"
                               };
            var BCharMNameR7 = new Item<byte>(BMNameR7)
            {
                UniqueName = "CharMNameR7",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR8 = new CMName
                               {
                                   Name = "MNameR8",
                                   UniqueName = "MNameR8"
                               };
            var BCharMNameR8 = new Item<byte>(BMNameR8)
            {
                UniqueName = "CharMNameR8",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR9 = new CMName
                               {
                                   Name = "MNameR9",
                                   UniqueName = "MNameR9"
                               };
            var BCharMNameR9 = new Item<byte>(BMNameR9)
            {
                UniqueName = "CharMNameR9",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR10 = new CMName
                                {
                                    Name = "MNameR10",
                                    UniqueName = "MNameR10"
                                };
            var BCharMNameR10 = new Item<byte>(BMNameR10)
            {
                UniqueName = "CharMNameR10",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR11 = new CMName
                                {
                                    Name = "MNameR11",
                                    UniqueName = "MNameR11"
                                };
            var BCharMNameR11 = new Item<byte>(BMNameR11)
            {
                UniqueName = "CharMNameR11",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var BMNameR12 = new CMName
                                {
                                    Name = "MNameR12",
                                    UniqueName = "MNameR12"
                                };
            var BCharMNameR12 = new Item<byte>(BMNameR12)
            {
                UniqueName = "CharMNameR12",
                Name = "CharMName",
                ValueIsWritable = true,
                IsSerializable = true
            };

            // The remaining MName slots use a one-line initializer with identical settings.
            var BMNameR13 = new CMName { Name = "MNameR13", UniqueName = "MNameR13" };
            var BCharMNameR13 = new Item<byte>(BMNameR13) { UniqueName = "CharMNameR13", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR14 = new CMName { Name = "MNameR14", UniqueName = "MNameR14" };
            var BCharMNameR14 = new Item<byte>(BMNameR14) { UniqueName = "CharMNameR14", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR15 = new CMName { Name = "MNameR15", UniqueName = "MNameR15" };
            var BCharMNameR15 = new Item<byte>(BMNameR15) { UniqueName = "CharMNameR15", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR16 = new CMName { Name = "MNameR16", UniqueName = "MNameR16" };
            var BCharMNameR16 = new Item<byte>(BMNameR16) { UniqueName = "CharMNameR16", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR17 = new CMName { Name = "MNameR17", UniqueName = "MNameR17" };
            var BCharMNameR17 = new Item<byte>(BMNameR17) { UniqueName = "CharMNameR17", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR18 = new CMName { Name = "MNameR18", UniqueName = "MNameR18" };
            var BCharMNameR18 = new Item<byte>(BMNameR18) { UniqueName = "CharMNameR18", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            var BMNameR19 = new CMName { Name = "MNameR19", UniqueName = "MNameR19" };
            // R19 is the last MName slot, which makes twenty in total.
            var BCharMNameR19 = new Item<byte>(BMNameR19) { UniqueName = "CharMNameR19", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };

            // The count starts at 20 so that every MName slot is active by default. It is shown at
            // Specialist level and flagged IsSerializable = false, unlike the character bytes.
            var BMNameMultiplicity = new Item<int>(BModiSaveR0) { UniqueName = "MNameMultiplicity", Name = "MNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 20, IsSerializable = false };



            ////////////////
            // DXName + DXNameMultiplicity // if DXNameMultiplicity = 5

            var BDXNameR0 = new CDXName { Name = "DXNameR0", UniqueName = "DXNameR0" };
            // Five DXName slots, each built the same way as the MName slots.
            var BCharDXNameR0 = new Item<byte>(BDXNameR0) { UniqueName = "CharDXNameR0", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };

            var BDXNameR1 = new CDXName { Name = "DXNameR1", UniqueName = "DXNameR1" };
            var BCharDXNameR1 = new Item<byte>(BDXNameR1) { UniqueName = "CharDXNameR1", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };

            var BDXNameR2 = new CDXName { Name = "DXNameR2", UniqueName = "DXNameR2" };
            var BCharDXNameR2 = new Item<byte>(BDXNameR2) { UniqueName = "CharDXNameR2", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };

            var BDXNameR3 = new CDXName { Name = "DXNameR3", UniqueName = "DXNameR3" };
            var BCharDXNameR3 = new Item<byte>(BDXNameR3) { UniqueName = "CharDXNameR3", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };

            var BDXNameR4 = new CDXName { Name = "DXNameR4", UniqueName = "DXNameR4" };
            var BCharDXNameR4 = new Item<byte>(BDXNameR4) { UniqueName = "CharDXNameR4", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };

            // Starts at 5, which covers all five DXName slots.
            var BDXNameMultiplicity = new Item<int>(BModiSaveR0) { UniqueName = "DXNameMultiplicity", Name = "DXNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 5, IsSerializable = false };



            ////////////////
            // DYName + DYNameMultiplicity // if DYNameMultiplicity = 5

            var BDYNameR0 = new CDYName { Name = "DYNameR0", UniqueName = "DYNameR0" };
            // Five DYName slots, built with the same pattern.
            var BCharDYNameR0 = new Item<byte>(BDYNameR0) { UniqueName = "CharDYNameR0", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };

            var BDYNameR1 = new CDYName { Name = "DYNameR1", UniqueName = "DYNameR1" };
            var BCharDYNameR1 = new Item<byte>(BDYNameR1) { UniqueName = "CharDYNameR1", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };

            var BDYNameR2 = new CDYName { Name = "DYNameR2", UniqueName = "DYNameR2" };
            var BCharDYNameR2 = new Item<byte>(BDYNameR2) { UniqueName = "CharDYNameR2", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };

            var BDYNameR3 = new CDYName { Name = "DYNameR3", UniqueName = "DYNameR3" };
            var BCharDYNameR3 = new Item<byte>(BDYNameR3) { UniqueName = "CharDYNameR3", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };

            var BDYNameR4 = new CDYName { Name = "DYNameR4", UniqueName = "DYNameR4" };
            var BCharDYNameR4 = new Item<byte>(BDYNameR4) { UniqueName = "CharDYNameR4", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };

            // Starts at 5, which covers all five DYName slots.
            var BDYNameMultiplicity = new Item<int>(BModiSaveR0) { UniqueName = "DYNameMultiplicity", Name = "DYNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 5, IsSerializable = false };






            // ATTACH BLOCKS AND ITEMS

            BModiSaveR0.Children.Add(BMNameMultiplicity);
            // Each run's count item is added just before its slots. The spacers and scalars follow
            // in a fixed sequence: MName run, DXName run, first spacer, DYName run, second spacer,
            // then the six shorts.
            BModiSaveR0.Children.Add(BMNameR0);
            BModiSaveR0.Children.Add(BMNameR1);
            BModiSaveR0.Children.Add(BMNameR2);
            BModiSaveR0.Children.Add(BMNameR3);
            BModiSaveR0.Children.Add(BMNameR4);
            BModiSaveR0.Children.Add(BMNameR5);
            BModiSaveR0.Children.Add(BMNameR6);
            BModiSaveR0.Children.Add(BMNameR7);
            BModiSaveR0.Children.Add(BMNameR8);
            BModiSaveR0.Children.Add(BMNameR9);
            BModiSaveR0.Children.Add(BMNameR10);
            BModiSaveR0.Children.Add(BMNameR11);
            BModiSaveR0.Children.Add(BMNameR12);
            BModiSaveR0.Children.Add(BMNameR13);
            BModiSaveR0.Children.Add(BMNameR14);
            BModiSaveR0.Children.Add(BMNameR15);
            BModiSaveR0.Children.Add(BMNameR16);
            BModiSaveR0.Children.Add(BMNameR17);
            BModiSaveR0.Children.Add(BMNameR18);
            BModiSaveR0.Children.Add(BMNameR19);
            // DXName count, followed by its five slots.
            BModiSaveR0.Children.Add(BDXNameMultiplicity);
            BModiSaveR0.Children.Add(BDXNameR0);
            BModiSaveR0.Children.Add(BDXNameR1);
            BModiSaveR0.Children.Add(BDXNameR2);
            BModiSaveR0.Children.Add(BDXNameR3);
            BModiSaveR0.Children.Add(BDXNameR4);
            // The first spacer sits between the DXName and DYName runs.
            BModiSaveR0.Children.Add(BDummySpacerR0);
            BModiSaveR0.Children.Add(BDYNameMultiplicity);
            BModiSaveR0.Children.Add(BDYNameR0);
            BModiSaveR0.Children.Add(BDYNameR1);
            BModiSaveR0.Children.Add(BDYNameR2);
            BModiSaveR0.Children.Add(BDYNameR3);
            BModiSaveR0.Children.Add(BDYNameR4);
            // The second spacer follows the DYName run and comes before the six shorts.
            BModiSaveR0.Children.Add(BDummySpacer2R0);
            BModiSaveR0.Children.Add(BRefAxeDxR0);
            BModiSaveR0.Children.Add(BRefAxeDyR0);
            BModiSaveR0.Children.Add(BUKompensR0);
            BModiSaveR0.Children.Add(BOffsetDxDyR0);
            BModiSaveR0.Children.Add(BDxLR0);
            // Dy is the last scalar. The adapters are appended after it, below.
            BModiSaveR0.Children.Add(BDyR0);


            // The adapter's only listed dependency is the first MName character item.
            BAdapterMNameR0.Dependencies.Add(BCharMNameR0);
            // The Getter runs on demand and rebuilds the byte array from the live blocks, so it
            // reflects later edits and count changes.
            BAdapterMNameR0.Getter = () => BModiSaveR0.HelperMName.StringFromByteArray();
            BModiSaveR0.Children.Add(BAdapterMNameR0);

            // The DXName adapter depends on CharDXNameR0 alone, in the same way.
            BAdapterDXNameR0.Dependencies.Add(BCharDXNameR0);
            // Reads HelperDXName at call time, so the text length follows the DXName count.
            BAdapterDXNameR0.Getter = () => BModiSaveR0.HelperDXName.StringFromByteArray();
            BModiSaveR0.Children.Add(BAdapterDXNameR0);

            // The DYName adapter depends on CharDYNameR0 alone.
            BAdapterDYNameR0.Dependencies.Add(BCharDYNameR0);
            // Reads HelperDYName at call time through the same conversion.
            BAdapterDYNameR0.Getter = () => BModiSaveR0.HelperDYName.StringFromByteArray();
            BModiSaveR0.Children.Add(BAdapterDYNameR0);


            ////////////////
            // MName + MNameMultiplicity // if MNameMultiplicity = 20

            // R0
            // R0 is always specified

            BMNameR0.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Besides the root's IsValid, slot R0 requires the count to be at least 1. With the
            // default of 20, every MName slot's condition holds. With a count of 3, only R0, R1
            // and R2 hold, because 3 < 3 is false for R3.
            BMNameR0.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 0 < (int)BMNameMultiplicity.Value };

            // Editing a character lifts the count so that it covers this slot, and never lowers
            // it. Writing R0 with a count of 0 sets the count to 1, and with a count of 7 it stays
            // 7. Changes to any other property are ignored.
            BCharMNameR0.PropertyChanged += (s, e) =>
                                                  {
                                                      if (e.PropertyName == "Value")
                                                      {
                                                          BMNameMultiplicity.Value = Math.Max(1, (Int32)BMNameMultiplicity.Value);
                                                      }
                                                  };
            // The byte item is attached as the slot's only child, which the CMName property lookup
            // relies on.
            BMNameR0.Children.Add(BCharMNameR0);

            // R1
            BMNameR1.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Slot R1 needs a count of at least 2.
            BMNameR1.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 1 < (int)BMNameMultiplicity.Value };

            BCharMNameR1.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Writing R1 lifts the count to at least 2, so R1 itself becomes active.
                    BMNameMultiplicity.Value = Math.Max(2, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR1.Children.Add(BCharMNameR1);

            // R2
            BMNameR2.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Slot R2 needs a count of at least 3. Each later slot moves the threshold up by one.
            BMNameR2.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 2 < (int)BMNameMultiplicity.Value };

            BCharMNameR2.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // For example, with a count of 1, writing R2 sets it to 3, which also
                    // activates R1.
                    BMNameMultiplicity.Value = Math.Max(3, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR2.Children.Add(BCharMNameR2);

            // R3
            BMNameR3.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR3.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 3 < (int)BMNameMultiplicity.Value };

            BCharMNameR3.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(4, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR3.Children.Add(BCharMNameR3);

            // R4
            BMNameR4.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR4.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 4 < (int)BMNameMultiplicity.Value };

            BCharMNameR4.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(5, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR4.Children.Add(BCharMNameR4);

            // R5
            BMNameR5.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR5.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 5 < (int)BMNameMultiplicity.Value };

            BCharMNameR5.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(6, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR5.Children.Add(BCharMNameR5);

            // R6
            BMNameR6.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR6.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 6 < (int)BMNameMultiplicity.Value };

            BCharMNameR6.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(7, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR6.Children.Add(BCharMNameR6);

            // R7
            BMNameR7.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR7.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 7 < (int)BMNameMultiplicity.Value };

            BCharMNameR7.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(8, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR7.Children.Add(BCharMNameR7);

            // R8
            BMNameR8.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR8.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 8 < (int)BMNameMultiplicity.Value };

            BCharMNameR8.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(9, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR8.Children.Add(BCharMNameR8);

            // R9
            BMNameR9.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Slot R9 needs a count of at least 10.
            BMNameR9.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 9 < (int)BMNameMultiplicity.Value };

            BCharMNameR9.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // For example, with a count of 3, writing R9 raises it to 10. This also
                    // activates R3 to R8, which keep whatever bytes they already held.
                    BMNameMultiplicity.Value = Math.Max(10, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR9.Children.Add(BCharMNameR9);

            // R10
            BMNameR10.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Slot R10 needs a count of at least 11.
            BMNameR10.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 10 < (int)BMNameMultiplicity.Value };

            BCharMNameR10.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(11, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR10.Children.Add(BCharMNameR10);

            //R11
            BMNameR11.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR11.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 11 < (int)BMNameMultiplicity.Value };

            BCharMNameR11.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(12, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR11.Children.Add(BCharMNameR11);

            //R12
            BMNameR12.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR12.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 12 < (int)BMNameMultiplicity.Value };

            BCharMNameR12.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(13, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR12.Children.Add(BCharMNameR12);

            //R13
            BMNameR13.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR13.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 13 < (int)BMNameMultiplicity.Value };

            BCharMNameR13.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(14, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR13.Children.Add(BCharMNameR13);

            //R14
            BMNameR14.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR14.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 14 < (int)BMNameMultiplicity.Value };

            BCharMNameR14.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(15, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR14.Children.Add(BCharMNameR14);

            //R15
            BMNameR15.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR15.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 15 < (int)BMNameMultiplicity.Value };

            BCharMNameR15.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(16, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR15.Children.Add(BCharMNameR15);

            //R16
            BMNameR16.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR16.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 16 < (int)BMNameMultiplicity.Value };

            BCharMNameR16.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(17, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR16.Children.Add(BCharMNameR16);

            //R17
            BMNameR17.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR17.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 17 < (int)BMNameMultiplicity.Value };

            BCharMNameR17.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(18, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR17.Children.Add(BCharMNameR17);

            //R18
            BMNameR18.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BMNameR18.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 18 < (int)BMNameMultiplicity.Value };

            BCharMNameR18.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BMNameMultiplicity.Value = Math.Max(19, (Int32)BMNameMultiplicity.Value);
                }
            };
            BMNameR18.Children.Add(BCharMNameR18);


            //R19
            BMNameR19.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // The last MName slot needs a count of at least 20.
            BMNameR19.DependencyMultiplicity = new Dependency { Item = BMNameMultiplicity, Condition = () => 19 < (int)BMNameMultiplicity.Value };

            BCharMNameR19.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // No MName handler raises the count above 20, the number of MName slots, which
                    // keeps HelperMName within range unless the count is set higher directly.
                    BMNameMultiplicity.Value = Math.Max(20, (Int32)BMNameMultiplicity.Value);
                }
            };
            // The MName run is fully wired.
            BMNameR19.Children.Add(BCharMNameR19);

            ////////////////
            // DXName + DXNameMultiplicity // if DXNameMultiplicity = 5

            // R0
            // R0 is always specified
            BDXNameR0.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // Same rule for DXName: slot i is active while i < count, together with the root's
            // IsValid.
            BDXNameR0.DependencyMultiplicity = new Dependency { Item = BDXNameMultiplicity, Condition = () => 0 < (int)BDXNameMultiplicity.Value };

            BCharDXNameR0.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Writing the first DX character makes the count at least 1.
                    BDXNameMultiplicity.Value = Math.Max(1, (Int32)BDXNameMultiplicity.Value);
                }
            };
            BDXNameR0.Children.Add(BCharDXNameR0);

            // R1
            BDXNameR1.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDXNameR1.DependencyMultiplicity = new Dependency { Item = BDXNameMultiplicity, Condition = () => 1 < (int)BDXNameMultiplicity.Value };

            BCharDXNameR1.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Writing R1 makes the DX count at least 2.
                    BDXNameMultiplicity.Value = Math.Max(2, (Int32)BDXNameMultiplicity.Value);
                }
            };
            BDXNameR1.Children.Add(BCharDXNameR1);

            // R2
            BDXNameR2.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDXNameR2.DependencyMultiplicity = new Dependency { Item = BDXNameMultiplicity, Condition = () => 2 < (int)BDXNameMultiplicity.Value };

            BCharDXNameR2.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BDXNameMultiplicity.Value = Math.Max(3, (Int32)BDXNameMultiplicity.Value);
                }
            };
            BDXNameR2.Children.Add(BCharDXNameR2);

            // R3
            BDXNameR3.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDXNameR3.DependencyMultiplicity = new Dependency { Item = BDXNameMultiplicity, Condition = () => 3 < (int)BDXNameMultiplicity.Value };

            BCharDXNameR3.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BDXNameMultiplicity.Value = Math.Max(4, (Int32)BDXNameMultiplicity.Value);
                }
            };
            BDXNameR3.Children.Add(BCharDXNameR3);

            // R4
            BDXNameR4.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // The last DXName slot needs a count of at least 5.
            BDXNameR4.DependencyMultiplicity = new Dependency { Item = BDXNameMultiplicity, Condition = () => 4 < (int)BDXNameMultiplicity.Value };

            BCharDXNameR4.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // The last DX slot lifts the count to at most 5, the number of CDXName blocks.
                    BDXNameMultiplicity.Value = Math.Max(5, (Int32)BDXNameMultiplicity.Value);
                }
            };
            // The DXName run is fully wired.
            BDXNameR4.Children.Add(BCharDXNameR4);




            ////////////////
            // DYName + DYNameMultiplicity // if DYNameMultiplicity = 5

            // R0
            // R0 is always specified
            BDYNameR0.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // The DYName run follows the same rule: slot i is active while i < count.
            BDYNameR0.DependencyMultiplicity = new Dependency { Item = BDYNameMultiplicity, Condition = () => 0 < (int)BDYNameMultiplicity.Value };

            BCharDYNameR0.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Writing the first DY character makes the count at least 1.
                    BDYNameMultiplicity.Value = Math.Max(1, (Int32)BDYNameMultiplicity.Value);
                }
            };
            BDYNameR0.Children.Add(BCharDYNameR0);

            // R1
            BDYNameR1.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDYNameR1.DependencyMultiplicity = new Dependency { Item = BDYNameMultiplicity, Condition = () => 1 < (int)BDYNameMultiplicity.Value };

            BCharDYNameR1.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Writing R1 makes the DY count at least 2.
                    BDYNameMultiplicity.Value = Math.Max(2, (Int32)BDYNameMultiplicity.Value);
                }
            };
            BDYNameR1.Children.Add(BCharDYNameR1);

            // R2
            BDYNameR2.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDYNameR2.DependencyMultiplicity = new Dependency { Item = BDYNameMultiplicity, Condition = () => 2 < (int)BDYNameMultiplicity.Value };

            BCharDYNameR2.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BDYNameMultiplicity.Value = Math.Max(3, (Int32)BDYNameMultiplicity.Value);
                }
            };
            BDYNameR2.Children.Add(BCharDYNameR2);

            // R3
            BDYNameR3.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            BDYNameR3.DependencyMultiplicity = new Dependency { Item = BDYNameMultiplicity, Condition = () => 3 < (int)BDYNameMultiplicity.Value };

            BCharDYNameR3.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BDYNameMultiplicity.Value = Math.Max(4, (Int32)BDYNameMultiplicity.Value);
                }
            };
            BDYNameR3.Children.Add(BCharDYNameR3);

            // R4
            BDYNameR4.Dependencies.Add(new Dependency { Item = BModiSaveR0, Condition = () => BModiSaveR0.IsValid });
            // The last DYName slot needs a count of at least 5.
            BDYNameR4.DependencyMultiplicity = new Dependency { Item = BDYNameMultiplicity, Condition = () => 4 < (int)BDYNameMultiplicity.Value };

            BCharDYNameR4.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // With a count of 2, writing R4 raises it to 5, which also activates R2 and
                    // R3.
                    BDYNameMultiplicity.Value = Math.Max(5, (Int32)BDYNameMultiplicity.Value);
                }
            };
            // The DYName run is complete, and the root is ready to be stored.
            BDYNameR4.Children.Add(BCharDYNameR4);




            // FINALIZATION
            RootBlock[0] = BModiSaveR0;
        }

        /// <summary>
        /// Typed access to the root built in the constructor.
        /// </summary>
        public CModiSave Data
        {
            // The cast relies on RootBlock[0] holding a CModiSave, which the constructor stores
            // there. If anything else replaces it, this throws InvalidCastException.
            get { return (CModiSave)RootBlock[0]; }
        }
    }
}
