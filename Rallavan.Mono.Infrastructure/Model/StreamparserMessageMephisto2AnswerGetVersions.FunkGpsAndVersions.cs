/*
 * Exposes the fields of a "get versions" answer block as typed properties over the block's generic
 * Items and Blocks collections. Scalar properties find one item by its UniqueName and cast or
 * assign its Value. Repeated fields come in threes: a Multiplicity item holding a count, a Block
 * array holding child blocks of one type, and a Helper byte array that joins the two by reading or
 * writing one byte per child block. Every access searches the collections again, so values always
 * reflect the current contents of Items and Blocks.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
using System.Linq;

// <summary>
//   The get versions mephisto2  answer.
// </summary>
public partial class StreamparserMessageMephisto2AnswerGetVersions : StreamparserMessage
    {
        /// <summary>
        ///   The c get versions.
        /// </summary>
        public partial class CGetVersions : Block
        {
            /// <summary>
            ///   Gets or sets BlockBatterySerialMultiplicity.
            /// </summary>
            public int BlockBatterySerialMultiplicity
            {
                // Reads the count item that HelperBatterySerial uses to decide how many battery
                // serial blocks to read.
                get
                {
                    // Exactly one item must be named "BatterySerialMultiplicity": a second match
                    // makes SingleOrDefault throw, and with no match it yields the default element
                    // instead of a found item.
                    return (int)this.Items.SingleOrDefault(i => i.UniqueName == "BatterySerialMultiplicity").Value;
                }
                set
                {
                    // Only the stored count changes here; no child blocks are added or removed, so
                    // the count can end up different from the actual number of blocks.
                    this.Items.SingleOrDefault(i => i.UniqueName == "BatterySerialMultiplicity").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets HelperBatterySerial.
            /// </summary>
            public byte[] HelperBatterySerial
            {
                get
                {
                    // The result length comes from the count item, not the number of blocks: with
                    // a count of 3 the result holds the item bytes of the first three battery
                    // serial blocks, in order, and a count of 0 gives an empty array.
                    byte[] helper = new byte[this.BlockBatterySerialMultiplicity];
                    for (int i = 0; i < this.BlockBatterySerialMultiplicity; i++)
                    {
                        // If the count is larger than the number of blocks, the indexer throws.
                        // Each pass also reads the count item and the block array again.
                        helper[i] = this.BlockBatterySerial[i].ItemBatterySerialItem;
                    }

                    return helper;
                }
                set
                {
                    // Copies only as many bytes as both arrays allow: 5 bytes into 3 blocks writes
                    // three and drops the last two, while 2 bytes into 3 blocks leaves the third
                    // block as it was. A null value throws when its Length is read.
                    for (int i = 0; i < value.Length && i < this.BlockBatterySerial.Length; i++)
                    {
                        this.BlockBatterySerial[i].ItemBatterySerialItem = value[i];
                    }
                }
            }

            /// <summary>
            ///   Gets BlockFunkSerial.
            /// </summary>
            public CFunkSerial[] BlockFunkSerial
            {
                // Finds the funk serial children among Blocks by runtime type.
                get
                {
                    // Builds a new array on each call, keeping the order the blocks have in Blocks
                    // and skipping blocks of any other type.
                    return this.Blocks.Where(b => b is CFunkSerial).Select(o => (CFunkSerial)o).ToArray();
                }
            }

            /// <summary>
            ///   Gets or sets BlockFunkSerialMultiplicity.
            /// </summary>
            public int BlockFunkSerialMultiplicity
            {
                get
                {
                    // Counts the CFunkSerial blocks that HelperFunkSerial reads and follows the
                    // same single-item lookup rule as the battery count.
                    return (int)this.Items.SingleOrDefault(i => i.UniqueName == "FunkSerialMultiplicity").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName == "FunkSerialMultiplicity").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets HelperFunkSerial.
            /// </summary>
            public byte[] HelperFunkSerial
            {
                get
                {
                    // Reads one byte per block up to the stored count; a count of 2 gives the item
                    // bytes of the first two funk serial blocks.
                    byte[] helper = new byte[this.BlockFunkSerialMultiplicity];
                    for (int i = 0; i < this.BlockFunkSerialMultiplicity; i++)
                    {
                        // Calls BlockFunkSerial on each pass, so Blocks is filtered again every
                        // time through the loop.
                        helper[i] = this.BlockFunkSerial[i].ItemFunkSerialitem;
                    }

                    return helper;
                }
                set
                {
                    // Stops at the shorter of the input and the block array, and leaves
                    // FunkSerialMultiplicity unchanged.
                    for (int i = 0; i < value.Length && i < this.BlockFunkSerial.Length; i++)
                    {
                        this.BlockFunkSerial[i].ItemFunkSerialitem = value[i];
                    }
                }
            }

            /// <summary>
            ///   Gets BlockFunkVersion.
            /// </summary>
            public CFunkVersion[] BlockFunkVersion
            {
                get
                {
                    // Same type filter as BlockFunkSerial, here selecting CFunkVersion children.
                    return this.Blocks.Where(b => b is CFunkVersion).Select(o => (CFunkVersion)o).ToArray();
                }
            }

            /// <summary>
            ///   Gets or sets BlockFunkVersionMultiplicity.
            /// </summary>
            public int BlockFunkVersionMultiplicity
            {
                get
                {
                    // The count HelperFunkVersion uses as its result length.
                    return (int)this.Items.SingleOrDefault(i => i.UniqueName == "FunkVersionMultiplicity").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName == "FunkVersionMultiplicity").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets HelperFunkVersion.
            /// </summary>
            public byte[] HelperFunkVersion
            {
                get
                {
                    // Sizes the result from FunkVersionMultiplicity. A count larger than the
                    // number of CFunkVersion blocks makes the loop throw.
                    byte[] helper = new byte[this.BlockFunkVersionMultiplicity];
                    for (int i = 0; i < this.BlockFunkVersionMultiplicity; i++)
                    {
                        helper[i] = this.BlockFunkVersion[i].ItemFunkVersion;
                    }

                    return helper;
                }
                set
                {
                    // Writes ItemFunkVersion on at most as many blocks as exist; surplus input
                    // bytes are ignored.
                    for (int i = 0; i < value.Length && i < this.BlockFunkVersion.Length; i++)
                    {
                        this.BlockFunkVersion[i].ItemFunkVersion = value[i];
                    }
                }
            }

            /// <summary>
            ///   Gets BlockGpsSerial.
            /// </summary>
            public CGpsSerial[] BlockGpsSerial
            {
                get
                {
                    // Same type filter, selecting CGpsSerial children in their order in Blocks.
                    return this.Blocks.Where(b => b is CGpsSerial).Select(o => (CGpsSerial)o).ToArray();
                }
            }

            /// <summary>
            ///   Gets or sets BlockGpsSerialMultiplicity.
            /// </summary>
            public int BlockGpsSerialMultiplicity
            {
                get
                {
                    // The count HelperGpsSerial uses as its result length.
                    return (int)this.Items.SingleOrDefault(i => i.UniqueName == "GpsSerialMultiplicity").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName == "GpsSerialMultiplicity").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets HelperGpsSerial.
            /// </summary>
            public byte[] HelperGpsSerial
            {
                get
                {
                    // Returns ItemGpsSerialItem from the first GpsSerialMultiplicity serial
                    // blocks, so the count must not exceed the number of blocks.
                    byte[] helper = new byte[this.BlockGpsSerialMultiplicity];
                    for (int i = 0; i < this.BlockGpsSerialMultiplicity; i++)
                    {
                        helper[i] = this.BlockGpsSerial[i].ItemGpsSerialItem;
                    }

                    return helper;
                }
                set
                {
                    // Writes bytes until either the input or the block array runs out and leaves
                    // the count item as it is.
                    for (int i = 0; i < value.Length && i < this.BlockGpsSerial.Length; i++)
                    {
                        this.BlockGpsSerial[i].ItemGpsSerialItem = value[i];
                    }
                }
            }

            /// <summary>
            ///   Gets BlockGpsVersion.
            /// </summary>
            public CGpsVersion[] BlockGpsVersion
            {
                get
                {
                    // Same type filter, selecting CGpsVersion children.
                    return this.Blocks.Where(b => b is CGpsVersion).Select(o => (CGpsVersion)o).ToArray();
                }
            }

            /// <summary>
            ///   Gets or sets BlockGpsVersionMultiplicity.
            /// </summary>
            public int BlockGpsVersionMultiplicity
            {
                get
                {
                    // The count HelperGpsVersion uses as its result length.
                    return (int)this.Items.SingleOrDefault(i => i.UniqueName == "GpsVersionMultiplicity").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName == "GpsVersionMultiplicity").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets HelperGpsVersion.
            /// </summary>
            public byte[] HelperGpsVersion
            {
                get
                {
                    // Returns ItemGpsVersionItem from the first GpsVersionMultiplicity version
                    // blocks, in block order.
                    byte[] helper = new byte[this.BlockGpsVersionMultiplicity];
                    for (int i = 0; i < this.BlockGpsVersionMultiplicity; i++)
                    {
                        helper[i] = this.BlockGpsVersion[i].ItemGpsVersionItem;
                    }

                    return helper;
                }
                set
                {
                    // Writes at most as many bytes as there are blocks, leaving
                    // GpsVersionMultiplicity unchanged.
                    for (int i = 0; i < value.Length && i < this.BlockGpsVersion.Length; i++)
                    {
                        this.BlockGpsVersion[i].ItemGpsVersionItem = value[i];
                    }
                }
            }

            /// <summary>
            ///   Gets or sets ItemColibriImageVersion.
            /// </summary>
            public ushort ItemColibriImageVersion
            {
                get
                {
                    // The item is matched on the part of its UniqueName before the last 'R', so a
                    // name of "ColibriImageVersion" followed by 'R' and any suffix matches. The
                    // Contains check runs first so that Substring is never given the -1 that
                    // LastIndexOf returns when there is no 'R'. Because the whole prefix must be
                    // equal, "ColibriImageVersionGui…" does not match here. Two items with this
                    // prefix make SingleOrDefault throw.
                    return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersion").Value;
                }
                set
                {
                    // The setter uses the same prefix lookup, so it writes to whichever single
                    // item the getter reads.
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersion").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ItemColibriAppVersion.
            /// </summary>
            public ushort ItemColibriAppVersion
            {
                get
                {
                    // The prefix comparison keeps this apart from ColibriAppVersionGui: for a name
                    // "ColibriAppVersionGuiR…" the text before the last 'R' is
                    // "ColibriAppVersionGui", which is not equal to "ColibriAppVersion".
                    return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersion").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersion").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ItemPicVersion.
            /// </summary>
            public ushort ItemPicVersion
            {
                get
                {
                    // Matches only names whose text before the last 'R' is exactly "PicVersion",
                    // so the PicVersionGui and PicSerialGui items are not picked up.
                    return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicVersion").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicVersion").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ItemDlsGeneration.
            /// </summary>
            public byte ItemDlsGeneration
            {
                get
                {
                    // The cast to byte depends on the stored Value being convertible to byte.
                    return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsGeneration").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsGeneration").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ItemColibriId.
            /// </summary>
            public uint ItemColibriId
            {
                get
                {
                    // Looks up the item by the same prefix rule and casts its Value to uint.
                    return (uint)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriId").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriId").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ItemFunkdisplayVersion.
            /// </summary>
            public ushort ItemFunkdisplayVersion
            {
                get
                {
                    // Looks up the item by the same prefix rule and casts its Value to ushort.
                    return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkdisplayVersion").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkdisplayVersion").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ColibriAppVersionGui.
            /// </summary>
            public string ColibriAppVersionGui
            {
                get
                {
                    // The Gui properties store strings in the same item list, using the same 'R'
                    // prefix lookup. The cast returns whatever string Value holds.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersionGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriAppVersionGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets ColibriImageVersionGui.
            /// </summary>
            public string ColibriImageVersionGui
            {
                get
                {
                    // Kept apart from the numeric ColibriImageVersion item because the full text
                    // before the last 'R' must match.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersionGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriImageVersionGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets PicVersionGui.
            /// </summary>
            public string PicVersionGui
            {
                get
                {
                    // String form stored alongside the numeric PicVersion item, with its own item
                    // name.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicVersionGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicVersionGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets PicSerialGui.
            /// </summary>
            public string PicSerialGui
            {
                get
                {
                    // The string item reached through the prefix "PicSerialGui".
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets DlsGenerationGui.
            /// </summary>
            public string DlsGenerationGui
            {
                get
                {
                    // String form stored alongside the byte-valued DlsGeneration item.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsGenerationGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsGenerationGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets DlsSoftwareVersionMeasureGui.
            /// </summary>
            public string DlsSoftwareVersionMeasureGui
            {
                get
                {
                    // The string item reached through the prefix "DlsSoftwareVersionMeasureGui".
                    // The prefix must contain no capital 'R', or LastIndexOf would split inside
                    // it.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets DlsSoftwareVersionInterfaceGui.
            /// </summary>
            public string DlsSoftwareVersionInterfaceGui
            {
                get
                {
                    // The string item reached through the prefix "DlsSoftwareVersionInterfaceGui",
                    // found by the same rule as the measure version.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceGui").Value = value;
                }
            }

            /// <summary>
            ///   Gets or sets DlsSerialGui.
            /// </summary>
            public string DlsSerialGui
            {
                get
                {
                    // The last string item. It follows the same single-match rule, so a duplicate
                    // prefix throws on both get and set.
                    return (string)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialGui").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialGui").Value = value;
                }
            }
        }
    }
}
