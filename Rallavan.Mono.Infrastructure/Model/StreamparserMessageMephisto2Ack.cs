/*
 * Builds the Mephisto2 Ack message, Id 0x75. Its one root block, stored at RootBlock[0], holds a
 * single writable, serializable byte item named AckedMessage. Data casts that slot back to CAck,
 * and ItemAckedMessage reads and writes the byte by matching its name.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System.Linq;


    public class StreamparserMessageMephisto2Ack : StreamparserMessage
    {
        public StreamparserMessageMephisto2Ack()
        {
            this.Id = 0x75;
            this.Name = "Ack";
            this.UniqueName = "Ack";

            CAck aCAck0 = new CAck { Name = "AckR0", UniqueName = "AckR0" };
            var itemAckedMessage = new Item<byte>(aCAck0) { UniqueName = "AckedMessageR0", Name = "AckedMessage", IsSerializable = true, ValueIsWritable = true };
            aCAck0.Children.Add(itemAckedMessage);

            RootBlock[0] = aCAck0;
        }

        public CAck Data
        {
            get { return (CAck)this.RootBlock[0]; }
        }

        public class CAck : Block
        {
            public byte ItemAckedMessage
            {
                get
                {
                    // "AckedMessageR0" cut at its last 'R' gives "AckedMessage". The Contains
                    // guard stops Substring from receiving -1. SingleOrDefault throws when two
                    // items match, and when none match, the null result makes .Value throw.
                    return
                        (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AckedMessage").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AckedMessage").Value = value;
                }
            }
        }
    }
}
