/*
 * Builds the shape of the last-measured answer message. The constructor creates one CLastMeasured
 * block with thirteen named items and stores it as the message's first root block. Data casts that
 * root block back to CLastMeasured. Its typed properties read or write single item values by
 * matching each item's UniqueName with its trailing "R" suffix cut off. Three items (Timestamp,
 * Modus, Text) hold strings and the other ten hold doubles, so the names and value types set in
 * the constructor must stay in step with the accessors below.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephistoSrvAnswerLastMeasured : StreamparserMessage
    {
        /// <summary>
        /// Name and UniqueName are both "AnswerLastMeasured". Every item gets a UniqueName of the
        /// form key plus "R0" and a Name equal to the bare key, which is the part the accessors
        /// compare against.
        /// </summary>
        public StreamparserMessageMephistoSrvAnswerLastMeasured()
        {
            this.Name = "AnswerLastMeasured";
            this.UniqueName = "AnswerLastMeasured";
            // The block's own UniqueName also ends in "R0", following the same naming scheme as
            // its items.
            var block = new CLastMeasured()
            {
                Name = "LastMeasuredR0",
                UniqueName = "LastMeasuredR0"
            };
            // The timestamp is kept as a string item, not a date type, so ItemTimestamp hands back
            // whatever text was stored.
            var iTimestampR0 = new Item<string>(block)
            {
                UniqueName = "TimestampR0",
                Name = "Timestamp",
                ValueIsWritable = true,
                IsSerializable = true
            };
            // All thirteen items are created with ValueIsWritable and IsSerializable set to true;
            // only the key and the generic type differ between them.
            var iKmR0 = new Item<double>(block)
            {
                UniqueName = "KmR0",
                Name = "Km",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iD0R0 = new Item<double>(block)
            {
                UniqueName = "D0R0",
                Name = "D0",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iDhR0 = new Item<double>(block)
            {
                UniqueName = "DhR0",
                Name = "Dh",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iUR0 = new Item<double>(block)
            {
                UniqueName = "UR0",
                Name = "U",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iGpsLatR0 = new Item<double>(block)
            {
                UniqueName = "GpsLatR0",
                Name = "GpsLat",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iGpsLonR0 = new Item<double>(block)
            {
                UniqueName = "GpsLonR0",
                Name = "GpsLon",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iGaugeR0 = new Item<double>(block)
            {
                UniqueName = "GaugeR0",
                Name = "Gauge",
                ValueIsWritable = true,
                IsSerializable = true
            };
            // Modus is one of the three string items, like Timestamp and Text; casting it to
            // double in an accessor would not match its Item<string>.
            var iModusR0 = new Item<string>(block)
            {
                UniqueName = "ModusR0",
                Name = "Modus",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iTextR0 = new Item<string>(block)
            {
                UniqueName = "TextR0",
                Name = "Text",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iXR0 = new Item<double>(block)
            {
                UniqueName = "XR0",
                Name = "X",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iYR0 = new Item<double>(block)
            {
                UniqueName = "YR0",
                Name = "Y",
                ValueIsWritable = true,
                IsSerializable = true
            };
            var iAlphaR0 = new Item<double>(block)
            {
                UniqueName = "AlphaR0",
                Name = "Alpha",
                ValueIsWritable = true,
                IsSerializable = true
            };
            // The items are added in the order they were declared. The accessors find items by
            // name, not by position, so this order does not affect them.
            block.Children.Add(iTimestampR0);
            block.Children.Add(iKmR0);
            block.Children.Add(iD0R0);
            block.Children.Add(iDhR0);
            block.Children.Add(iUR0);
            block.Children.Add(iGpsLatR0);
            block.Children.Add(iGpsLonR0);
            block.Children.Add(iGaugeR0);
            block.Children.Add(iModusR0);
            block.Children.Add(iTextR0);
            block.Children.Add(iXR0);
            block.Children.Add(iYR0);
            block.Children.Add(iAlphaR0);

            // Data reads index 0 back and casts it to CLastMeasured. Storing anything else at that
            // index makes the Data cast throw InvalidCastException.
            RootBlock[0] = block;
        }

        /// <summary>
        /// Returns the block set up in the constructor, typed so that callers can reach the Item*
        /// properties.
        /// </summary>
        public CLastMeasured Data
        {
            get
            {
                return ((CLastMeasured)(this.RootBlock[0]));
            }
        }

        /// <summary>
        /// Gives typed access to the items of one last-measured record. Each getter and setter
        /// searches the block's Items again on every call; nothing is cached.
        /// </summary>
        public class CLastMeasured : Block
        {
            public string ItemTimestamp
            {
                get
                {
                    // For the key "Timestamp", the item "TimestampR0" matches: LastIndexOf("R") is
                    // 9 and Substring(0, 9) gives "Timestamp". The Contains check must come first,
                    // because LastIndexOf returns -1 for a name with no R and Substring(0, -1)
                    // throws. SingleOrDefault returns null when nothing matches, and .Value on
                    // null then throws NullReferenceException. It throws InvalidOperationException
                    // when two items trim to the same key.
                    return ((string)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Timestamp")))).Value);
                }
                set
                {
                    // The setter uses the same lookup, so a missing item makes the assignment
                    // throw just as the getter would. Renaming an item's UniqueName in the
                    // constructor breaks both directions.
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Timestamp"))).Value = value;
                }
            }

            public double ItemKm
            {
                get
                {
                    // "KmR0" trims to "Km". The Value is cast to double, matching the Item<double>
                    // created for it in the constructor.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Km")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Km"))).Value = value;
                }
            }

            public double ItemD0
            {
                get
                {
                    // "D0R0" trims to "D0". Keys are compared for full equality, so "D0" and "Dh"
                    // never match each other's items even though they share a first letter.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "D0")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "D0"))).Value = value;
                }
            }

            public double ItemDh
            {
                get
                {
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Dh")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Dh"))).Value = value;
                }
            }

            public double ItemU
            {
                get
                {
                    // "UR0" trims to "U": LastIndexOf("R") is 1, so Substring(0, 1) keeps only the
                    // first character.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "U")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "U"))).Value = value;
                }
            }

            public double ItemGpsLat
            {
                get
                {
                    // "GpsLatR0" trims to "GpsLat". Because the comparison is exact, not a prefix
                    // test, the GpsLon item cannot satisfy this lookup.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLat")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLat"))).Value = value;
                }
            }

            public double ItemGpsLon
            {
                get
                {
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLon")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLon"))).Value = value;
                }
            }

            public double ItemGauge
            {
                get
                {
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Gauge")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Gauge"))).Value = value;
                }
            }

            public string ItemModus
            {
                get
                {
                    // Modus holds a string, so the Value is cast to string here, not to double.
                    return ((string)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Modus")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Modus"))).Value = value;
                }
            }

            public string ItemText
            {
                get
                {
                    // The cast is to string. A Text item that holds null comes back as null rather
                    // than throwing, because only the lookup itself can fail.
                    return ((string)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Text")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Text"))).Value = value;
                }
            }

            public double ItemX
            {
                get
                {
                    // "XR0" trims to "X". Only the last "R" is cut, so a key that itself contained
                    // an uppercase R would still trim correctly.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "X")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "X"))).Value = value;
                }
            }

            public double ItemY
            {
                get
                {
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Y")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Y"))).Value = value;
                }
            }

            public double ItemAlpha
            {
                get
                {
                    // "AlphaR0" trims to "Alpha". Like the other double accessors, this getter
                    // relies on the stored Value being a double for the cast to succeed.
                    return ((double)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Alpha")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Alpha"))).Value = value;
                }
            }
        }
    }
}
