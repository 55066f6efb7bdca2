/*
 * Defines message 10, whose one root block holds a single writable, serializable PacketAdjustId
 * item named "PacketNumberR0". The constructor builds that block and stores it in RootBlock slot
 * 0. Data casts the slot back, and the block's property reads and writes the item by matching the
 * part of its name before the last 'R'.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetAdjust : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetAdjust()
            : base()
		{
			Id = 10;
			Name = "CommandGetAdjust";
			UniqueName = "CommandGetAdjust";

			var blockGetAdjustR0 = new CGetAdjust
			{
				Name = "GetAdjustR0",
				UniqueName = "GetAdjustR0"
			};

			var itemPacketNumber = new Item<PacketAdjustId>(blockGetAdjustR0)
			{
				UniqueName = "PacketNumberR0",
				Name = "PacketNumber",
				ValueIsWritable = true,
				IsSerializable = true
			};

			blockGetAdjustR0.Children.Add(itemPacketNumber);
			RootBlock[0] = blockGetAdjustR0;
		}

        public CGetAdjust Data
        {
            get
            {
                return (CGetAdjust)RootBlock[0];
            }
        }

        public class CGetAdjust : Block
        {
            public PacketAdjustId ItemPacketNumber
            {
                get
                {
                    // For "PacketNumberR0" the last 'R' is at index 12, giving "PacketNumber". The
                    // Contains('R') test keeps Substring from getting a length of -1. If nothing
                    // matches, SingleOrDefault returns null and the .Value access throws.
                    return (PacketAdjustId)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNumber").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNumber").Value = value;
                }
            }
        }
    }
}
