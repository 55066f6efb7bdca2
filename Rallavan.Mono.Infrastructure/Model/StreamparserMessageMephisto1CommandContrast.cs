/*
 * Defines a message with Id 6 whose single root block, a CContrast, holds one writable,
 * serializable short item. The constructor builds that tree, and Data returns the root block typed
 * so the value can be reached through ItemContrast.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    using Rallavan.Mono.Infrastructure.Interfaces;

    /// <summary>
    /// 86h Payload: 2 bytes |-Contrast
    /// </summary>
    public class StreamparserMessageMephisto1CommandContrast : StreamparserMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamparserMessageMephisto1CommandContrast"/> class.
        /// </summary>
        public StreamparserMessageMephisto1CommandContrast()
        {
            // default initialization
            Id = 6;
            Name = "CommandContrast";
            UniqueName = "CommandContrast";

            var rZero = new CContrast
                {
                    Name = "ContrastR0", 
                    UniqueName = "ContrastR0"
                };

            // UniqueName must keep the form of name, then 'R', then a suffix, because ItemContrast
            // finds this item by cutting UniqueName at its last 'R'.
            var itemContrast = new Item<short>(rZero)
                {
                    UniqueName = "ContrastR0",
                    Name= "Contrast",
                    ValueIsWritable = true,
                    IsSerializable = true
                };
            rZero.Children.Add(itemContrast);

            RootBlock[0] = rZero;
        }

        /// <summary>
        /// The c contrast.
        /// </summary>
        public class CContrast : Block
        {
            public Int16 ItemContrast
            {
                get
                {
                    // For "ContrastR0" the last 'R' is at index 8, so Substring(0, 8) gives
                    // "Contrast" and the item matches. SingleOrDefault throws if two items match,
                    // and returns null if none does, in which case reading .Value fails.
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Contrast").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Contrast").Value = value;
                }
            }
        }

        public CContrast Data
        {
            get
            {
                return (CContrast)RootBlock[0];
            }
        }
    }
}
