/*
 * Builds a message with Id 3 whose root block, a CMessCmd, carries six writable, serializable
 * items: a MessId value followed by five shorts. The constructor creates each item with the block,
 * adds all six to its Children and stores the block as RootBlock[0]. Data casts that block back.
 * Each CMessCmd property reads or writes one value by finding the item whose UniqueName, cut at
 * its last 'R', equals the property's name.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    using Rallavan.Mono.Infrastructure.Interfaces;

    /// <summary>
    /// 83h Payload: 10 bytes |-MessDev |-LaserOn |-PendDisto |+=Continous |+->RealData |+=Turbo
    /// </summary>
    public class StreamparserMessageMephisto1CommandMessCmd : StreamparserMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamparserMessageMephisto1CommandMessCmd"/> class.
        /// </summary>
        public StreamparserMessageMephisto1CommandMessCmd()
        {
            // default initialization
            Id = 3;
            Name = "CommandMessCmd";
            UniqueName = "CommandMessCmd";

            var rZero = new CMessCmd
            {
                Name = "MessCmdR0",
                UniqueName = "MessCmdR0"
            };

            // This item is typed MessId rather than short, so ItemMessDev casts its value to
            // MessId; if the item type changes, the cast in that property has to change with it.
            var itemMessDev = new Item<MessId>(rZero)
            {
                UniqueName = "MessDevR0",
                Name = "MessDev",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemLaserOn = new Item<short>(rZero)
            {
                UniqueName = "LaserOnR0",
                Name = "LaserOn",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemPendDisto = new Item<short>(rZero)
            {
                UniqueName = "PendDistoR0",
                Name = "PendDisto",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemContinous = new Item<short>(rZero)
            {
                UniqueName = "ContinousR0",
                Name = "Continous",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemRealData = new Item<short>(rZero)
            {
                UniqueName = "RealDataR0",
                Name = "RealData",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemTurbo = new Item<short>(rZero)
            {
                UniqueName = "TurboR0",
                Name = "Turbo",
                ValueIsWritable = true,
                IsSerializable = true
            };

            // The property lookups match on the part of UniqueName before the last 'R', so each
            // item added here needs a name part that is unique within the block, or
            // SingleOrDefault throws.
            rZero.Children.Add(itemMessDev);
            rZero.Children.Add(itemLaserOn);
            rZero.Children.Add(itemPendDisto);
            rZero.Children.Add(itemContinous);
            rZero.Children.Add(itemRealData);
            rZero.Children.Add(itemTurbo);

            // Data relies on the block being at index 0, because it casts RootBlock[0] to
            // CMessCmd.
            RootBlock[0] = rZero;
        }

        /// <summary>
        /// The c mess cmd.
        /// </summary>
        public class CMessCmd : Block
        {
            public MessId ItemMessDev
            {
                get
                {
                    // Cutting "MessDevR0" at its last 'R' (index 7) leaves "MessDev". The cast to
                    // MessId matches the Item<MessId> type used in the constructor.
                    return
                        (MessId)
                        Items.SingleOrDefault(
                            i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessDev")
                             .Value;
                }

                set
                {
                    // Writes to the item found by the same lookup, so a value set here is what the
                    // getter reads back. If no item matches, SingleOrDefault returns null and this
                    // assignment throws.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessDev")
                         .Value = value;
                }
            }

            public Int16 ItemLaserOn
            {
                get
                {
                    // Uses the same test as the other properties: for "LaserOnR0" the cut falls at
                    // index 7 and gives "LaserOn".
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "LaserOn").Value;
                }

                set
                {
                     Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "LaserOn").Value = value;
                }
            }

            public Int16 ItemPendDisto
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendDisto").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendDisto").Value = value;
                }
            }

            public Int16 ItemContinous
            {
                get
                {
                    // The match string keeps the spelling "Continous" that the constructor uses
                    // for the item's UniqueName, so the two must change together.
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Continous").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Continous").Value = value;
                }
            }

            public Int16 ItemRealData
            {
                get
                {
                    // LastIndexOf matters here. "RealDataR0" also starts with 'R', so cutting at
                    // the first 'R' would give an empty string, while cutting at the last 'R'
                    // (index 8) gives "RealData".
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RealData").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RealData").Value = value;
                }
            }

            public Int16 ItemTurbo
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Turbo").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Turbo").Value = value;
                }
            }
        }

        public CMessCmd Data
        {
            get
            {
                // Returns the block the constructor stored at RootBlock[0]. If a block of another
                // type is there, the cast throws InvalidCastException.
                return (CMessCmd)RootBlock[0];
            }
        }
    }
}
