/*
 * Defines a message with Id 2 whose root block, a CSetCode, holds one writable, serializable
 * ushort item. Data returns that block, and ItemFinal reads or writes the item's value.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    using Rallavan.Mono.Infrastructure.Interfaces;

    /// <summary>
    /// 81h Payload: 2 bytes |-Final
    /// </summary>
    public class StreamparserMessageMephisto1CommandSetCode : StreamparserMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamparserMessageMephisto1CommandSetCode"/> class.
        /// </summary>
        public StreamparserMessageMephisto1CommandSetCode()
        {
            // default initialization
            Id = 2;
            Name = "CommandSetCode";
            UniqueName = "CommandSetCode";

            var rZero = new CSetCode
                {
                    Name = "SetCodeR0", 
                    UniqueName = "SetCodeR0"
                };

            // The item is an Item<ushort>, which matches the ushort cast in ItemFinal. Its
            // UniqueName "FinalR0" cuts at the last 'R' (index 5) to "Final", the name the
            // property searches for.
            var itemFinal = new Item<ushort>(rZero)
                {
                    UniqueName = "FinalR0",
                    Name= "Final",
                    ValueIsWritable = true,
                    IsSerializable = true
                };
            rZero.Children.Add(itemFinal);

            RootBlock[0] = rZero;
        }

        /// <summary>
        /// The c set code.
        /// </summary>
        public class CSetCode : Block
        {
            public UInt16 ItemFinal
            {
                get
                {
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Final").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Final").Value = value;
                }
            }
        }

        public CSetCode Data
        {
            get
            {
                // Relies on the constructor having placed the CSetCode at index 0; any other block
                // type there makes the cast throw.
                return (CSetCode)RootBlock[0];
            }
        }
    }
}
