/*
 * Defines message 34 as one root block holding a writable serial-number id, an unserialized count
 * item and sixteen blocks of one byte each. Each byte block applies only while the root block is
 * valid and its index is below the count. Changing a block's byte raises the count far enough to
 * cover that block. The nested block classes find their items by unique name when accessed, and
 * HelperNr reads or writes the bytes as a single array limited by the count.
 */
using System;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    ///    CommandSetSerialNrs
    /// </summary>
    public class StreamparserMessageMephisto2CommandSetSerialNrs : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandSetSerialNrs()
        {
            Id = 34;
            Name = @"CommandSetSerialNrs";
            UniqueName = @"CommandSetSerialNrs";

            var bSetSerialNrs = new CSetSerialNrs
            {
                Name = "SetSerialNrsR0",
                UniqueName = "SetSerialNrsR0",
            };

            var itemId = new Item<SerialNrId>(bSetSerialNrs)
            {
                UniqueName = @"IdR0",
                Name = "Id",
                ValueIsWritable = true,
                IsSerializable = true,
            };

            // Fixed number of byte slots; the count item decides how many of them are in use.
            const int nrCount = 16;
            var blocksNr = new CNr[nrCount];
            var itemsBlockNrNrItem = new Item<byte>[nrCount];
            for (int r = 0; r < nrCount; r++)
            {
                blocksNr[r] = new CNr
                {
                    Name        = "NrR" + r,
                    UniqueName  = "NrR" + r,
                };

                itemsBlockNrNrItem[r] = new Item<byte>(blocksNr[r])
                {
                    UniqueName = @"NrItemR" + r,
                    Name = "NrItem",
                    ValueIsWritable = true,
                    IsSerializable = true,
                };
            }
            // Not serialized and left at 0, so no byte block applies until the count is raised by
            // code or by a byte change.
            var bNrMultiplicity = new Item<int>(bSetSerialNrs)
            {
                UniqueName = "NrMultiplicity",
                Name = "NrMultiplicity",
                ValueIsWritable = true,
                GuiLevel = Interfaces.GuiLevelEnum.Specialist,
                Value = 0,
                IsSerializable = false,
            };
            // Children go in this order: the id, then the count, then the sixteen byte blocks NrR0
            // to NrR15.
            bSetSerialNrs.Children.Add(itemId);
            bSetSerialNrs.Children.Add(bNrMultiplicity);
            for (int r = 0; r < nrCount; r++)
            {
                bSetSerialNrs.Children.Add(blocksNr[r]);
            }
            for (int r = 0; r < nrCount; r++)
            {
                var blockNr = blocksNr[r];
                var itemBlockNrNrItem = itemsBlockNrNrItem[r];
                // Copies the loop variable because every lambda would otherwise share the one
                // for-loop variable and read 16 after the loop.
                var index = r;
                blockNr.Dependencies.Add(new Dependency
                {
                    Item = bSetSerialNrs,
                    Condition = () => bSetSerialNrs.IsValid,
                });
                // Block r applies only while the count is above r; with a count of 3, blocks 0, 1
                // and 2 apply.
                blockNr.DependencyMultiplicity = new Dependency
                {
                    Item = bNrMultiplicity,
                    Condition = () => (int)bNrMultiplicity.Value > index,
                };
                // Raising the count to at least index + 1 keeps a written byte inside the active
                // range, but it never lowers the count. For example, with the count at 2, a change
                // to block 5 sets it to Max(6, 2) = 6.
                itemBlockNrNrItem.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value") bNrMultiplicity.Value = Math.Max(index + 1, (int)bNrMultiplicity.Value);
                };
                blockNr.Children.Add(itemBlockNrNrItem);
            }
            RootBlock[0] = bSetSerialNrs;
        }

        /// <summary>
        /// Typed view of the root block stored by the constructor.
        /// </summary>
        public CSetSerialNrs Data { get { return (CSetSerialNrs)RootBlock[0]; } }

        /// <summary>
        /// Descriptions available, as all blocks/items
        /// </summary>
        public class CSetSerialNrs : Block
        {

            /// <summary>
            /// All "Nr" blocks
            /// </summary>
            public CNr[] BlockNr
            {
               get
               {
                    // Keeps the byte blocks in the order of the child blocks, which the
                    // constructor sets to NrR0 through NrR15.
                    return Blocks.Where(b => b is CNr).Select(o => (CNr)o).ToArray();
               }
            }

            /// <summary>
            /// Gets/Sets the number of available elements.
            /// </summary>
            public int BlockNrMultiplicity
            {
               get
               {
                   return (int)Items.SingleOrDefault(i => i.UniqueName == "NrMultiplicity").Value;
               }
               set
               {
                     Items.SingleOrDefault(i => i.UniqueName == "NrMultiplicity").Value = value;
               }
            }

            /// <summary>
            /// Helperproperty to get all of "NrItem"
            /// </summary>
            public byte[] HelperNr
            {
               get
               {
                    // The array length equals the count, so a count of 3 returns the bytes of
                    // blocks 0 to 2.
                    byte[] result = new byte[BlockNrMultiplicity];
                    for (int i = 0; i < BlockNrMultiplicity; i++ )
                    {
                         result[i] = BlockNr[i].ItemNrItem;
                    }
                    return result;
               }
               set
               {
                     // Writes min(value.Length, BlockNr.Length) bytes and ignores the count;
                     // shorter input leaves the later blocks unchanged.
                     for (int i = 0; i < value.Length && i < BlockNr.Length; i++)
                     {
                          BlockNr[i].ItemNrItem = value[i];
                     }
               }
            }


            /// <summary>
            /// Gets/Sets the value
            /// </summary>
            public SerialNrId ItemId
            {
               get
               {
                   // Cuts each unique name at its last capital 'R', so "IdR0" matches "Id".
                   // "NrMultiplicity" has no capital R and is skipped.
                   return (SerialNrId)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Id").Value;
               }
               set
               {
                     Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Id").Value = value;
               }
            }


        }

        /// <summary>
        /// Descriptions available, as all blocks/items
        /// </summary>
        public class CNr : Block
        {

            /// <summary>
            /// Gets/Sets the value
            /// </summary>
            public byte ItemNrItem
            {
               get
               {
                   // For example, "NrItemR3" is cut at its last 'R' to give "NrItem", so this
                   // matches this block's single byte item.
                   return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NrItem").Value;
               }
               set
               {
                     Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NrItem").Value = value;
               }
            }


        }


    }
}
