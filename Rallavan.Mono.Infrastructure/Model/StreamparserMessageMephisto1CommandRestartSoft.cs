/*
 * Models the soft-restart command as one root block holding a single writable, serializable
 * reset-type byte, reached through Data and read or written by its unique name.
 */
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// 84h Payload: 1 bytes |-ResetType
    /// </summary>
    public class StreamparserMessageMephisto1CommandRestartSoft : StreamparserMessage
    {
        public StreamparserMessageMephisto1CommandRestartSoft()
        {
            // default initialization
            Id = 4;
            Name = "CommandRestartSoft";
            UniqueName = "CommandRestartSoft";

            // The block and its item share the name "ResetTypeR0", which is the name ItemResetType
            // searches for.
            var rZero = new CResetType { Name = "ResetTypeR0", UniqueName = "ResetTypeR0" };
            rZero.Children.Add(new Item<byte>(rZero) { UniqueName = "ResetTypeR0", Name = "ResetType", ValueIsWritable = true, IsSerializable = true });
            RootBlock[0] = rZero;
        }

        public class CResetType : Block
        {
            public byte ItemResetType
            {
                // SingleOrDefault throws if two items share the name; if none matches, the null
                // result fails when accessed.
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName == "ResetTypeR0").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName == "ResetTypeR0").Value = value; }
            }
        }

        public CResetType Data
        {
            // The cast relies on the constructor storing a CResetType at index 0.
            get { return (CResetType)RootBlock[0]; }
        }
    }
}
