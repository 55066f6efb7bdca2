/*
 * Presents a parsed get-versions answer as typed views over a generic block tree. Data treats the
 * first root block as a CGetVersions. Each group in it joins three things: a typed array of child
 * blocks, a count item found by name in Items, and a byte[] helper that reads or writes one byte
 * per child block. Every property reads Blocks and Items again on each call, so the views keep no
 * state of their own. Both the count item and the child blocks must already be in the tree before
 * a helper is used.
 */
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerGetVersions : StreamparserMessage
    {
        /// <summary>
        /// The cast expects the parser to have put a CGetVersions at index 0 of RootBlock; any
        /// other block type there makes this getter throw InvalidCastException.
        /// </summary>
        public CGetVersions Data { get { return (CGetVersions)RootBlock[0]; } }

        public partial class CGetVersions : Block
        {
            #region BlockPicSerial
            /// <summary>
            /// Filters Blocks by runtime type and keeps their original order, so index i is the
            /// i-th CPicSerial among all children, whatever other block types sit between them.
            /// ToArray builds a new array on every access, so replacing an element of the returned
            /// array leaves Blocks unchanged.
            /// </summary>
            public CPicSerial[] BlockPicSerial { get { return Blocks.Where(b => b is CPicSerial).Select(o => (CPicSerial)o).ToArray(); } }
            /// <summary>
            /// The count is a separate item named PicSerialMultiplicity, not the length of the
            /// block array. SingleOrDefault throws if more than one item has that name. Setting the
            /// count changes only that item and adds or removes no blocks.
            /// </summary>
            public int BlockPicSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "PicSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "PicSerialMultiplicity").Value = value; } }
            public byte[] HelperPicSerial
            {
                get
                {
                    // The result length follows the count item, not the number of blocks. With a
                    // count of 4 the array has 4 bytes even if more PicSerial blocks exist, and
                    // the loop needs at least 4 such blocks or the index goes out of range.
                    byte[] result = new byte[BlockPicSerialMultiplicity];
                    // Both the count and the block array are evaluated again on each pass, so a
                    // count of n rescans Items and Blocks about 2n times. The bytes come out in
                    // block order.
                    for (int i = 0; i < BlockPicSerialMultiplicity; i++) result[i] = BlockPicSerial[i].ItemPicSerialItem;
                    return result;
                }
                set
                {
                    // Writes min(value.Length, block count) bytes and leaves the count item alone.
                    // With 5 blocks and a 3-byte value, blocks 0 to 2 take the new bytes and
                    // blocks 3 and 4 keep theirs. With a 7-byte value the last 2 bytes are
                    // dropped, so the count must be updated separately if the getter should return
                    // a new length.
                    for (int i = 0; i < value.Length && i < BlockPicSerial.Length; i++) BlockPicSerial[i].ItemPicSerialItem = value[i];
                }
            }
            #endregion
            #region BlockDlsSoftwareVersionMeasure
            /// <summary>
            /// Same pattern as PicSerial, for CDlsSoftwareVersionMeasure children in tree order.
            /// </summary>
            public CDlsSoftwareVersionMeasure[] BlockDlsSoftwareVersionMeasure { get { return Blocks.Where(b => b is CDlsSoftwareVersionMeasure).Select(o => (CDlsSoftwareVersionMeasure)o).ToArray(); } }
            public int BlockDlsSoftwareVersionMeasureMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DlsSoftwareVersionMeasureMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DlsSoftwareVersionMeasureMultiplicity").Value = value; } }
            public byte[] HelperDlsSoftwareVersionMeasure
            {
                get
                {
                    // A count of 0 gives an empty array and reads no blocks; the count item itself
                    // is still looked up.
                    byte[] result = new byte[BlockDlsSoftwareVersionMeasureMultiplicity];
                    for (int i = 0; i < BlockDlsSoftwareVersionMeasureMultiplicity; i++) result[i] = BlockDlsSoftwareVersionMeasure[i].ItemDlsSoftwareVersionMeasureChar;
                    return result;
                }
                set
                {
                    // A value longer than the number of these blocks is cut off; no new blocks are
                    // created.
                    for (int i = 0; i < value.Length && i < BlockDlsSoftwareVersionMeasure.Length; i++) BlockDlsSoftwareVersionMeasure[i].ItemDlsSoftwareVersionMeasureChar = value[i];
                }
            }
            #endregion
            #region BlockDlsSoftwareVersionInterface
            public CDlsSoftwareVersionInterface[] BlockDlsSoftwareVersionInterface { get { return Blocks.Where(b => b is CDlsSoftwareVersionInterface).Select(o => (CDlsSoftwareVersionInterface)o).ToArray(); } }
            /// <summary>
            /// The lookup key must equal the item's UniqueName exactly, because string == is an
            /// ordinal, case-sensitive comparison.
            /// </summary>
            public int BlockDlsSoftwareVersionInterfaceMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DlsSoftwareVersionInterfaceMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DlsSoftwareVersionInterfaceMultiplicity").Value = value; } }
            public byte[] HelperDlsSoftwareVersionInterface
            {
                get
                {
                    byte[] result = new byte[BlockDlsSoftwareVersionInterfaceMultiplicity];
                    // Each byte is taken from the block at the same position, so the output order
                    // depends on the order the children were added to Blocks.
                    for (int i = 0; i < BlockDlsSoftwareVersionInterfaceMultiplicity; i++) result[i] = BlockDlsSoftwareVersionInterface[i].ItemDlsSoftwareVersionInterfaceChar;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockDlsSoftwareVersionInterface.Length; i++) BlockDlsSoftwareVersionInterface[i].ItemDlsSoftwareVersionInterfaceChar = value[i];
                }
            }
            #endregion
            #region BlockDlsSerial
            /// <summary>
            /// Array of CDlsSerial children, rebuilt on each access like the other groups.
            /// </summary>
            public CDlsSerial[] BlockDlsSerial { get { return Blocks.Where(b => b is CDlsSerial).Select(o => (CDlsSerial)o).ToArray(); } }
            public int BlockDlsSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DlsSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DlsSerialMultiplicity").Value = value; } }
            public byte[] HelperDlsSerial
            {
                get
                {
                    byte[] result = new byte[BlockDlsSerialMultiplicity];
                    // With a count of 3 and DlsSerial blocks holding 10, 20, 30 and 40, the result
                    // is {10, 20, 30}; the fourth block is ignored.
                    for (int i = 0; i < BlockDlsSerialMultiplicity; i++) result[i] = BlockDlsSerial[i].ItemDlsSerialItem;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockDlsSerial.Length; i++) BlockDlsSerial[i].ItemDlsSerialItem = value[i];
                }
            }
            #endregion
            #region BlockMephistoNr
            public CMephistoNr[] BlockMephistoNr { get { return Blocks.Where(b => b is CMephistoNr).Select(o => (CMephistoNr)o).ToArray(); } }
            /// <summary>
            /// A negative count here makes the byte[] allocation in the getter throw
            /// OverflowException.
            /// </summary>
            public int BlockMephistoNrMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "MephistoNrMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "MephistoNrMultiplicity").Value = value; } }
            public byte[] HelperMephistoNr
            {
                get
                {
                    byte[] result = new byte[BlockMephistoNrMultiplicity];
                    for (int i = 0; i < BlockMephistoNrMultiplicity; i++) result[i] = BlockMephistoNr[i].ItemMephistoNrItem;
                    return result;
                }
                set
                {
                    // Only existing MephistoNr blocks are written; the count item keeps its old
                    // value.
                    for (int i = 0; i < value.Length && i < BlockMephistoNr.Length; i++) BlockMephistoNr[i].ItemMephistoNrItem = value[i];
                }
            }
            #endregion
            #region BlockColibriMac
            /// <summary>
            /// Array of CColibriMac children in tree order.
            /// </summary>
            public CColibriMac[] BlockColibriMac { get { return Blocks.Where(b => b is CColibriMac).Select(o => (CColibriMac)o).ToArray(); } }
            public int BlockColibriMacMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "ColibriMacMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "ColibriMacMultiplicity").Value = value; } }
            public byte[] HelperColibriMac
            {
                get
                {
                    byte[] result = new byte[BlockColibriMacMultiplicity];
                    // With blocks holding 1, 2 and 3 and a count of 2, this returns {1, 2}.
                    for (int i = 0; i < BlockColibriMacMultiplicity; i++) result[i] = BlockColibriMac[i].ItemColibriMacItem;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockColibriMac.Length; i++) BlockColibriMac[i].ItemColibriMacItem = value[i];
                }
            }
            #endregion
            #region BlockAbsEncSerial
            public CAbsEncSerial[] BlockAbsEncSerial { get { return Blocks.Where(b => b is CAbsEncSerial).Select(o => (CAbsEncSerial)o).ToArray(); } }
            /// <summary>
            /// Found under AbsEncSerialMultiplicity; a duplicate of that name in Items makes both
            /// get and set throw.
            /// </summary>
            public int BlockAbsEncSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "AbsEncSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "AbsEncSerialMultiplicity").Value = value; } }
            public byte[] HelperAbsEncSerial
            {
                get
                {
                    byte[] result = new byte[BlockAbsEncSerialMultiplicity];
                    for (int i = 0; i < BlockAbsEncSerialMultiplicity; i++) result[i] = BlockAbsEncSerial[i].ItemAbsEncSerialItem;
                    return result;
                }
                set
                {
                    // A 0-length value writes nothing and leaves every AbsEncSerial block as it
                    // was.
                    for (int i = 0; i < value.Length && i < BlockAbsEncSerial.Length; i++) BlockAbsEncSerial[i].ItemAbsEncSerialItem = value[i];
                }
            }
            #endregion
            #region BlockPendelSerial
            public CPendelSerial[] BlockPendelSerial { get { return Blocks.Where(b => b is CPendelSerial).Select(o => (CPendelSerial)o).ToArray(); } }
            public int BlockPendelSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "PendelSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "PendelSerialMultiplicity").Value = value; } }
            public byte[] HelperPendelSerial
            {
                get
                {
                    byte[] result = new byte[BlockPendelSerialMultiplicity];
                    // Needs at least as many PendelSerial blocks as the count item states.
                    for (int i = 0; i < BlockPendelSerialMultiplicity; i++) result[i] = BlockPendelSerial[i].ItemPendelSerialItem;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockPendelSerial.Length; i++) BlockPendelSerial[i].ItemPendelSerialItem = value[i];
                }
            }
            #endregion
            #region BlockWifiSerial
            /// <summary>
            /// Array of CWifiSerial children, in the order they appear in Blocks.
            /// </summary>
            public CWifiSerial[] BlockWifiSerial { get { return Blocks.Where(b => b is CWifiSerial).Select(o => (CWifiSerial)o).ToArray(); } }
            public int BlockWifiSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "WifiSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "WifiSerialMultiplicity").Value = value; } }
            public byte[] HelperWifiSerial
            {
                get
                {
                    byte[] result = new byte[BlockWifiSerialMultiplicity];
                    for (int i = 0; i < BlockWifiSerialMultiplicity; i++) result[i] = BlockWifiSerial[i].ItemWifiSerialItem;
                    return result;
                }
                set
                {
                    // A shorter value updates only the leading WifiSerial blocks; later ones keep
                    // their bytes.
                    for (int i = 0; i < value.Length && i < BlockWifiSerial.Length; i++) BlockWifiSerial[i].ItemWifiSerialItem = value[i];
                }
            }
            #endregion
            #region BlockWifiVersion
            public CWifiVersion[] BlockWifiVersion { get { return Blocks.Where(b => b is CWifiVersion).Select(o => (CWifiVersion)o).ToArray(); } }
            public int BlockWifiVersionMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "WifiVersionMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "WifiVersionMultiplicity").Value = value; } }
            public byte[] HelperWifiVersion
            {
                get
                {
                    // Array length comes from WifiVersionMultiplicity, not from the number of
                    // WifiVersion blocks.
                    byte[] result = new byte[BlockWifiVersionMultiplicity];
                    for (int i = 0; i < BlockWifiVersionMultiplicity; i++) result[i] = BlockWifiVersion[i].ItemWifiVersionItem;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockWifiVersion.Length; i++) BlockWifiVersion[i].ItemWifiVersionItem = value[i];
                }
            }
            #endregion
            #region BlockBtSerial
            public CBtSerial[] BlockBtSerial { get { return Blocks.Where(b => b is CBtSerial).Select(o => (CBtSerial)o).ToArray(); } }
            public int BlockBtSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "BtSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "BtSerialMultiplicity").Value = value; } }
            public byte[] HelperBtSerial
            {
                get
                {
                    // A count of 0 yields an empty array even if BtSerial blocks exist.
                    byte[] result = new byte[BlockBtSerialMultiplicity];
                    for (int i = 0; i < BlockBtSerialMultiplicity; i++) result[i] = BlockBtSerial[i].ItemBtSerialItem;
                    return result;
                }
                set
                {
                    for (int i = 0; i < value.Length && i < BlockBtSerial.Length; i++) BlockBtSerial[i].ItemBtSerialItem = value[i];
                }
            }
            #endregion
            #region BlockBtVersion
            public CBtVersion[] BlockBtVersion { get { return Blocks.Where(b => b is CBtVersion).Select(o => (CBtVersion)o).ToArray(); } }
            public int BlockBtVersionMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "BtVersionMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "BtVersionMultiplicity").Value = value; } }
            public byte[] HelperBtVersion
            {
                get
                {
                    byte[] result = new byte[BlockBtVersionMultiplicity];
                    for (int i = 0; i < BlockBtVersionMultiplicity; i++) result[i] = BlockBtVersion[i].ItemBtVersionItem;
                    return result;
                }
                set
                {
                    // The loop bound checks both lengths, so a value of any length stops at the
                    // last BtVersion block.
                    for (int i = 0; i < value.Length && i < BlockBtVersion.Length; i++) BlockBtVersion[i].ItemBtVersionItem = value[i];
                }
            }
            #endregion
            #region BlockBatterySerial
            /// <summary>
            /// Battery serial blocks are exposed only as a typed array. No count item or byte
            /// helper is read or written for them here.
            /// </summary>
            public CBatterySerial[] BlockBatterySerial { get { return Blocks.Where(b => b is CBatterySerial).Select(o => (CBatterySerial)o).ToArray(); } }
            #endregion
        }
    }
}
