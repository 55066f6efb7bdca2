/*
 * Typed views over a parsed status answer message, reading and writing item values and child
 * blocks held by the Block base class. Data treats the first entry of RootBlock as the CStatus
 * block, whose child CRawList blocks each carry one item. HelperRawList gathers those child items
 * into an array or writes them back. Every item except RawListMultiplicity is looked up by the
 * part of its UniqueName before the last 'R', so any suffix after that 'R' is ignored.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephistoSrvAnswerStatus : StreamparserMessage
    {
        public CStatus Data
        {
            // The cast throws if the first root block is not a CStatus.
            get { return (CStatus) RootBlock[0]; }
        }

        public class CStatus : Block
        {
            public CRawList[] BlockRawList
            {
                // Keeps the CRawList children in their original order and builds a new array on
                // every read, so each loop pass in HelperRawList filters Blocks again.
                get { return Blocks.Where(b => b is CRawList).Select(o => (CRawList) o).ToArray(); }
            }

            public int BlockRawListMultiplicity
            {
                // Matches the exact name: SingleOrDefault throws if two items share it, and a
                // missing item yields null, so reading Value throws.
                get { return (int) Items.SingleOrDefault(i => i.UniqueName == "RawListMultiplicity").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName == "RawListMultiplicity").Value = value; }
            }

            public IItem[] HelperRawList
            {
                get
                {
                    // The length comes from the stored multiplicity, not from the number of
                    // CRawList blocks, so the multiplicity must not exceed that count. For
                    // example, a multiplicity of 3 with three blocks gives their three items in
                    // block order.
                    var rawList = new IItem[BlockRawListMultiplicity];

                    for (int i = 0; i < BlockRawListMultiplicity; ++i)
                    {
                        rawList[i] = BlockRawList[i].ItemItem;
                    }

                    return rawList;
                }
                set
                {
                    // Bounded by both lengths: writing 5 values into 3 blocks sets only the first
                    // 3, and blocks beyond the value array keep their items. The multiplicity is
                    // not changed.
                    for (int i = 0; i < value.Length && i < BlockRawList.Length; ++i)
                    {
                        BlockRawList[i].ItemItem = value[i];
                    }
                }
            }

            public int ItemBootloaderFinished
            {
                get
                {
                    // The Contains check keeps LastIndexOf from returning -1, which would make
                    // Substring throw. For example, "BootloaderFinishedR1" has its last 'R' at
                    // index 18, and the prefix "BootloaderFinished" matches.
                    return (int) Items.SingleOrDefault(i =>
                                                 i.UniqueName.Contains('R') &&
                                                 i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) ==
                                                 "BootloaderFinished").Value;
                }
                set
                {
                    Items.SingleOrDefault(i =>
                                          i.UniqueName.Contains('R') &&
                                          i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) ==
                                          "BootloaderFinished").Value = value;
                }
            }

            public int ItemProtocolVersion
            {
                get
                {
                    return
                        (int) Items.SingleOrDefault(
                            i =>
                            i.UniqueName.Contains('R') &&
                            i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProtocolVersion").Value;
                }
                set
                {
                    Items.SingleOrDefault(
                        i =>
                        i.UniqueName.Contains('R') &&
                        i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProtocolVersion").Value = value;
                }
            }

            public int ItemApplicationVersion
            {
                get
                {
                    return
                        (int) Items.SingleOrDefault(
                            i =>
                            i.UniqueName.Contains('R') &&
                            i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ApplicationVersion").Value;
                }
                set
                {
                    Items.SingleOrDefault(
                        i =>
                        i.UniqueName.Contains('R') &&
                        i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ApplicationVersion").Value = value;
                }
            }

            public int ItemImageVersion
            {
                get
                {
                    return
                        (int) Items.SingleOrDefault(
                            i =>
                            i.UniqueName.Contains('R') &&
                            i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ImageVersion").Value;
                }
                set
                {
                    Items.SingleOrDefault(
                        i =>
                        i.UniqueName.Contains('R') &&
                        i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ImageVersion").Value = value;
                }
            }
        }

        /// <summary>
        /// A child block of CStatus holding a single item, exposed through ItemItem.
        /// </summary>
        public class CRawList : Block
        {
            public IItem ItemItem
            {
                get
                {
                    // Uses the same prefix-before-last-'R' match as the CStatus items, and casts
                    // the stored value to IItem.
                    return
                        (IItem) Items.SingleOrDefault(
                            i =>
                            i.UniqueName.Contains('R') &&
                            i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Item").Value;
                }
                set
                {
                    Items.SingleOrDefault(
                        i =>
                        i.UniqueName.Contains('R') &&
                        i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Item").Value = value;
                }
            }
        }
    }
}
