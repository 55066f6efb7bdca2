/*
 * Adds to the get-adjust answer a typed view over its root block: CGetAdjust holds a count item
 * and a list of CAdjustList blocks, each wrapping one IItem. HelperAdjustList turns these into a
 * flat array and writes such an array back.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephistoSrvAnswerGetAdjust : StreamparserMessage
    {
        public class CGetAdjust : Block
        {
            public CAdjustList[] BlockAdjustList { get { return Blocks.Where(b => b is CAdjustList).Select(o => (CAdjustList)o).ToArray(); } }

            public int BlockAdjustListMultiplicity
            {
                get { return (int)Items.SingleOrDefault(i => i.UniqueName == "AdjustListMultiplicity").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName == "AdjustListMultiplicity").Value = value; }
            }

            public Rallavan.Mono.Infrastructure.Interfaces.IItem[] HelperAdjustList
            {
                get
                {
                    // The array size comes from the AdjustListMultiplicity item, not from the
                    // number of blocks. If the count exceeds the blocks present,
                    // BlockAdjustList[i] throws IndexOutOfRangeException. BlockAdjustList also
                    // rebuilds its array through Where and ToArray on every iteration.
                    Rallavan.Mono.Infrastructure.Interfaces.IItem[] items = new Rallavan.Mono.Infrastructure.Interfaces.IItem[BlockAdjustListMultiplicity];
                    for (int i = 0; i < BlockAdjustListMultiplicity; i++)
                    {
                        items[i] = BlockAdjustList[i].ItemItem;
                    }
                    return items;
                }
                set
                {
                    // Writes stop at the existing blocks and neither create blocks nor update the
                    // multiplicity: with five values and three blocks, only values 0 to 2 are
                    // stored and the rest are dropped.
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (i < BlockAdjustList.Length)
                        {
                            BlockAdjustList[i].ItemItem = value[i];
                        }
                    }
                }
            }
        }
        public CGetAdjust Data
        {
            get { return (CGetAdjust)RootBlock[0]; }
        }

        public class CAdjustList : Block
        {
            public Rallavan.Mono.Infrastructure.Interfaces.IItem ItemItem
            {
                get { return (Rallavan.Mono.Infrastructure.Interfaces.IItem)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Item").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Item").Value = value; }
            }
        }
    }
}
