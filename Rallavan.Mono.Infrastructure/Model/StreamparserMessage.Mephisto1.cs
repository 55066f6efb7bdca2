/*
 * Builds a message with id 12 whose root block holds two writable, serializable short items,
 * write-done and read-done. Data returns that block, and its properties find each item by cutting
 * the unique name at its last 'R' and comparing the base name, so "WriteDoneR0" matches
 * "WriteDone".
 */
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1AnswerEeAck : StreamparserMessage
    {
        public StreamparserMessageMephisto1AnswerEeAck()
        {
            this.Id = 12;
            this.Name = "AnswerEeAck";
            this.UniqueName = "AnswerEeAck";

            // The "R0" suffix is what the property lookups cut off; items whose unique name has no
            // 'R' are skipped.
            CEeAck cEeAck = new CEeAck { Name = "EeAckR0", UniqueName = "EeAckR0" };
            Item<short> wordItem1 = new Item<short>(cEeAck) { UniqueName = "WriteDoneR0", Name = "WriteDone", ValueIsWritable = true, IsSerializable = true };
            Item<short> wordItem2 = new Item<short>(cEeAck) { UniqueName = "ReadDoneR0", Name = "ReadDone", ValueIsWritable = true, IsSerializable = true };

            cEeAck.Children.Add(wordItem1);
            cEeAck.Children.Add(wordItem2);

            // Data casts slot 0 back to CEeAck, so this slot must hold that type.
            this.RootBlock[0] = cEeAck;
        }

        public CEeAck Data
        {
            get
            {
                return (CEeAck)this.RootBlock[0];
            }
        }

        public class CEeAck : Block
        {
            public short ItemWriteDone
            {
                // SingleOrDefault gives null when no item matches, making Value throw, and throws
                // when two items match.
                get { return (short)this.Items.Where(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WriteDone").SingleOrDefault().Value; }
                set { this.Items.Where(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WriteDone").SingleOrDefault().Value = value; }
            }

            public short ItemReadDone
            {
                get { return (short)this.Items.Where(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReadDone").SingleOrDefault().Value; }
                set { this.Items.Where(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReadDone").SingleOrDefault().Value = value; }
            }
        }
    }
}
