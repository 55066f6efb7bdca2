/*
 * Defines two Mephisto 1 stream parser messages: one with no payload, and one whose root block
 * holds a single writable, serializable short value. The ModiN constructor builds the block and
 * its item, adds the item to the block's children and stores the block in RootBlock[0], which Data
 * later casts back to the block type.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.MephistoParser;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1AnswerNoData : StreamparserMessage
    {
        public StreamparserMessageMephisto1AnswerNoData()
        {
            Id = 8;
            Name = "AnswerNoData";
            UniqueName = "AnswerNoData";
        }
    }

    public class StreamparserMessageMephisto1AnswerModiN : StreamparserMessage
    {
        public StreamparserMessageMephisto1AnswerModiN()
        {
            Id = 9;
            Name = "AnswerModiN";
            UniqueName = "AnswerModiN";

            CModiN streamparserBlockModiN = new CModiN { Name = "ModiNR0", UniqueName = "ModiNR0" };

            Item<short> itemModusN = new Item<short>(streamparserBlockModiN)
            {
                UniqueName = "ModusNR0",
                Name = "ModusN",
                ValueIsWritable = true,
                IsSerializable = true
            };

            streamparserBlockModiN.Children.Add(itemModusN);

            RootBlock[0] = streamparserBlockModiN;
        }

        /// <summary>
        /// The cast throws if RootBlock[0] has been replaced by a block of another type.
        /// </summary>
        public CModiN Data { get { return (CModiN)RootBlock[0]; } }

        public class CModiN : Block
        {
            public short ItemModusN
            {
                // Matches by cutting UniqueName at its last 'R', so "ModusNR0" becomes "ModusN";
                // SingleOrDefault throws if two items match.
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusN").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusN").Value = value; }
            }
        }
    }
}
