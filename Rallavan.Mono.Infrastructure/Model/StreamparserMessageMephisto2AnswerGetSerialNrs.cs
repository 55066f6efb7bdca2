/*
 * Builds the fixed field tree for message 33, an answer that carries serial data, and gives typed
 * access to that tree. The constructor creates one root block holding six groups. Each group is a
 * count item followed by eight sub-blocks R0 to R7, and each sub-block wraps one writable,
 * serializable byte item. Wiring ties the parts together: a sub-block's dependencies require the
 * root to be valid and its index to be below the group's count, and writing any byte raises that
 * count to cover it. The nested classes find children by type and by UniqueName, so names and
 * creation order must stay in step with the accessors.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;


namespace Rallavan.Mono.Infrastructure.Model
{
	/// <summary>
	/// Message type derived from StreamparserMessage. Its whole payload is assembled once in the
	/// constructor and stored in RootBlock[0]; the nested block classes below are the shapes that
	/// tree is built from.
	/// </summary>
	public class StreamparserMessageMephisto2AnswerGetSerialNrs : StreamparserMessage
	{
		/// <summary>
		/// Builds the tree in three passes. First it creates every block and item, then it attaches
		/// the count items and sub-blocks to the root in a fixed order, and finally it wires each
		/// sub-block's dependencies and each byte item's change handler before attaching the item
		/// to its block. The lambdas capture the local variables, so the conditions and handlers
		/// keep reading the live count items after the constructor returns.
		/// </summary>
		public StreamparserMessageMephisto2AnswerGetSerialNrs()
		{
            // Identity of this message: numeric id 33 plus a name and a unique name, all assigned
            // before the payload tree is built.
            Id = 33;
            Name = "AnswerGetSerialNrs";
            UniqueName = "AnswerGetSerialNrs";
            
            // Root block of the payload. Its Children list later receives all six count items and
            // all forty-eight sub-blocks. It becomes RootBlock[0], which is what Data casts back
            // to CGetSerialNrs.
            CGetSerialNrs BGetSerialNrsR0 = new CGetSerialNrs() { Name = "GetSerialNrsR0", UniqueName = "GetSerialNrsR0" };
            // First of eight sub-blocks in the MephistoNr group. The suffix R0 to R7 on Name and
            // UniqueName matches the index that the dependency conditions and change handlers
            // below use for this block. The block's class is what BlockMephistoNr filters on.
            CMephistoNr BMephistoNrR0 = new CMephistoNr() { Name = "MephistoNrR0", UniqueName = "MephistoNrR0" };
               // Single byte item of block R0, given the block as its parent. Its UniqueName
               // MephistoNrItemR0 matters: ItemMephistoNrItem finds the item by cutting the name
               // at its last capital R and comparing the rest with MephistoNrItem. Unlike the
               // count item, it is both writable and serializable.
               Item<byte> IMephistoNrR0Item0 = new Item<byte>(BMephistoNrR0) { UniqueName = "MephistoNrItemR0", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR1 = new CMephistoNr() { Name = "MephistoNrR1", UniqueName = "MephistoNrR1" };
               Item<byte> IMephistoNrR1Item0 = new Item<byte>(BMephistoNrR1) { UniqueName = "MephistoNrItemR1", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR2 = new CMephistoNr() { Name = "MephistoNrR2", UniqueName = "MephistoNrR2" };
               Item<byte> IMephistoNrR2Item0 = new Item<byte>(BMephistoNrR2) { UniqueName = "MephistoNrItemR2", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR3 = new CMephistoNr() { Name = "MephistoNrR3", UniqueName = "MephistoNrR3" };
               Item<byte> IMephistoNrR3Item0 = new Item<byte>(BMephistoNrR3) { UniqueName = "MephistoNrItemR3", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR4 = new CMephistoNr() { Name = "MephistoNrR4", UniqueName = "MephistoNrR4" };
               Item<byte> IMephistoNrR4Item0 = new Item<byte>(BMephistoNrR4) { UniqueName = "MephistoNrItemR4", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR5 = new CMephistoNr() { Name = "MephistoNrR5", UniqueName = "MephistoNrR5" };
               Item<byte> IMephistoNrR5Item0 = new Item<byte>(BMephistoNrR5) { UniqueName = "MephistoNrItemR5", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR6 = new CMephistoNr() { Name = "MephistoNrR6", UniqueName = "MephistoNrR6" };
               Item<byte> IMephistoNrR6Item0 = new Item<byte>(BMephistoNrR6) { UniqueName = "MephistoNrItemR6", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };
            CMephistoNr BMephistoNrR7 = new CMephistoNr() { Name = "MephistoNrR7", UniqueName = "MephistoNrR7" };
               // Last sub-block of the group, R7. Eight blocks are built, so this group's count
               // can cover indexes 0 to 7. HelperMephistoNr can read at most eight bytes before it
               // indexes past BlockMephistoNr.
               Item<byte> IMephistoNrR7Item0 = new Item<byte>(BMephistoNrR7) { UniqueName = "MephistoNrItemR7", Name = "MephistoNrItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for the MephistoNr group, parented to the root block. It starts at 8, and
            // the dependency condition below is index less than count, so all eight blocks R0 to
            // R7 pass from the start. Setting the count to 3 leaves only R0, R1 and R2 passing.
            // The item is writable, shown at specialist GUI level and not serializable.
            // HelperMephistoNr uses it as the length of the array it returns.
            Item<int> IMephistoNrMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "MephistoNrMultiplicity", Name = "MephistoNrMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            
            // Second group, ColibriId, built on the same pattern: eight blocks R0 to R7 with one
            // byte item each, then a count item.
            CColibriId BColibriIdR0 = new CColibriId() { Name = "ColibriIdR0", UniqueName = "ColibriIdR0" };
               // The item names in this group begin with a lowercase c, as in colibriIdItemR0.
               // CColibriId.ItemcolibriIdItem compares against the prefix colibriIdItem with the
               // ordinal, case-sensitive string ==. An item renamed to start with ColibriIdItem
               // would therefore not be found.
               Item<byte> IColibriIdR0Item0 = new Item<byte>(BColibriIdR0) { UniqueName = "colibriIdItemR0", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR1 = new CColibriId() { Name = "ColibriIdR1", UniqueName = "ColibriIdR1" };
               Item<byte> IColibriIdR1Item0 = new Item<byte>(BColibriIdR1) { UniqueName = "colibriIdItemR1", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR2 = new CColibriId() { Name = "ColibriIdR2", UniqueName = "ColibriIdR2" };
               Item<byte> IColibriIdR2Item0 = new Item<byte>(BColibriIdR2) { UniqueName = "colibriIdItemR2", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR3 = new CColibriId() { Name = "ColibriIdR3", UniqueName = "ColibriIdR3" };
               Item<byte> IColibriIdR3Item0 = new Item<byte>(BColibriIdR3) { UniqueName = "colibriIdItemR3", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR4 = new CColibriId() { Name = "ColibriIdR4", UniqueName = "ColibriIdR4" };
               Item<byte> IColibriIdR4Item0 = new Item<byte>(BColibriIdR4) { UniqueName = "colibriIdItemR4", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR5 = new CColibriId() { Name = "ColibriIdR5", UniqueName = "ColibriIdR5" };
               Item<byte> IColibriIdR5Item0 = new Item<byte>(BColibriIdR5) { UniqueName = "colibriIdItemR5", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR6 = new CColibriId() { Name = "ColibriIdR6", UniqueName = "ColibriIdR6" };
               Item<byte> IColibriIdR6Item0 = new Item<byte>(BColibriIdR6) { UniqueName = "colibriIdItemR6", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };
            CColibriId BColibriIdR7 = new CColibriId() { Name = "ColibriIdR7", UniqueName = "ColibriIdR7" };
               Item<byte> IColibriIdR7Item0 = new Item<byte>(BColibriIdR7) { UniqueName = "colibriIdItemR7", Name = "colibriIdItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for ColibriId, with the same default of 8 and the same flags as the
            // MephistoNr count. BlockColibriIdMultiplicity finds it by its UniqueName
            // ColibriIdMultiplicity, so that string has to stay identical in both places.
            Item<int> IColibriIdMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "ColibriIdMultiplicity", Name = "ColibriIdMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            // Third group, PicSerial: again eight one-byte blocks R0 to R7 followed by a count
            // item.
            CPicSerial BPicSerialR0 = new CPicSerial() { Name = "PicSerialR0", UniqueName = "PicSerialR0" };
               // Item name PicSerialItemR0 has no capital R before the suffix, which the
               // name-cutting lookup in CPicSerial relies on.
               Item<byte> IPicSerialR0Item0 = new Item<byte>(BPicSerialR0) { UniqueName = "PicSerialItemR0", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR1 = new CPicSerial() { Name = "PicSerialR1", UniqueName = "PicSerialR1" };
               Item<byte> IPicSerialR1Item0 = new Item<byte>(BPicSerialR1) { UniqueName = "PicSerialItemR1", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR2 = new CPicSerial() { Name = "PicSerialR2", UniqueName = "PicSerialR2" };
               Item<byte> IPicSerialR2Item0 = new Item<byte>(BPicSerialR2) { UniqueName = "PicSerialItemR2", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR3 = new CPicSerial() { Name = "PicSerialR3", UniqueName = "PicSerialR3" };
               Item<byte> IPicSerialR3Item0 = new Item<byte>(BPicSerialR3) { UniqueName = "PicSerialItemR3", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR4 = new CPicSerial() { Name = "PicSerialR4", UniqueName = "PicSerialR4" };
               Item<byte> IPicSerialR4Item0 = new Item<byte>(BPicSerialR4) { UniqueName = "PicSerialItemR4", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR5 = new CPicSerial() { Name = "PicSerialR5", UniqueName = "PicSerialR5" };
               Item<byte> IPicSerialR5Item0 = new Item<byte>(BPicSerialR5) { UniqueName = "PicSerialItemR5", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR6 = new CPicSerial() { Name = "PicSerialR6", UniqueName = "PicSerialR6" };
               Item<byte> IPicSerialR6Item0 = new Item<byte>(BPicSerialR6) { UniqueName = "PicSerialItemR6", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPicSerial BPicSerialR7 = new CPicSerial() { Name = "PicSerialR7", UniqueName = "PicSerialR7" };
               Item<byte> IPicSerialR7Item0 = new Item<byte>(BPicSerialR7) { UniqueName = "PicSerialItemR7", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for PicSerial, default 8. HelperPicSerial sizes the array it returns from
            // this value.
            Item<int> IPicSerialMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "PicSerialMultiplicity", Name = "PicSerialMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            // Fourth group, DlsSerial, with the same eight-block layout and one byte per block.
            CDlsSerial BDlsSerialR0 = new CDlsSerial() { Name = "DlsSerialR0", UniqueName = "DlsSerialR0" };
               Item<byte> IDlsSerialR0Item0 = new Item<byte>(BDlsSerialR0) { UniqueName = "DlsSerialItemR0", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR1 = new CDlsSerial() { Name = "DlsSerialR1", UniqueName = "DlsSerialR1" };
               Item<byte> IDlsSerialR1Item0 = new Item<byte>(BDlsSerialR1) { UniqueName = "DlsSerialItemR1", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR2 = new CDlsSerial() { Name = "DlsSerialR2", UniqueName = "DlsSerialR2" };
               Item<byte> IDlsSerialR2Item0 = new Item<byte>(BDlsSerialR2) { UniqueName = "DlsSerialItemR2", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR3 = new CDlsSerial() { Name = "DlsSerialR3", UniqueName = "DlsSerialR3" };
               Item<byte> IDlsSerialR3Item0 = new Item<byte>(BDlsSerialR3) { UniqueName = "DlsSerialItemR3", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR4 = new CDlsSerial() { Name = "DlsSerialR4", UniqueName = "DlsSerialR4" };
               Item<byte> IDlsSerialR4Item0 = new Item<byte>(BDlsSerialR4) { UniqueName = "DlsSerialItemR4", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR5 = new CDlsSerial() { Name = "DlsSerialR5", UniqueName = "DlsSerialR5" };
               Item<byte> IDlsSerialR5Item0 = new Item<byte>(BDlsSerialR5) { UniqueName = "DlsSerialItemR5", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR6 = new CDlsSerial() { Name = "DlsSerialR6", UniqueName = "DlsSerialR6" };
               Item<byte> IDlsSerialR6Item0 = new Item<byte>(BDlsSerialR6) { UniqueName = "DlsSerialItemR6", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
            CDlsSerial BDlsSerialR7 = new CDlsSerial() { Name = "DlsSerialR7", UniqueName = "DlsSerialR7" };
               Item<byte> IDlsSerialR7Item0 = new Item<byte>(BDlsSerialR7) { UniqueName = "DlsSerialItemR7", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for DlsSerial, default 8 and not serializable, like the other counts.
            Item<int> IDlsSerialMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "DlsSerialMultiplicity", Name = "DlsSerialMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            // Fifth group, AbsEncSerial, with the same eight-block layout.
            CAbsEncSerial BAbsEncSerialR0 = new CAbsEncSerial() { Name = "AbsEncSerialR0", UniqueName = "AbsEncSerialR0" };
               Item<byte> IAbsEncSerialR0Item0 = new Item<byte>(BAbsEncSerialR0) { UniqueName = "AbsEncSerialItemR0", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR1 = new CAbsEncSerial() { Name = "AbsEncSerialR1", UniqueName = "AbsEncSerialR1" };
               Item<byte> IAbsEncSerialR1Item0 = new Item<byte>(BAbsEncSerialR1) { UniqueName = "AbsEncSerialItemR1", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR2 = new CAbsEncSerial() { Name = "AbsEncSerialR2", UniqueName = "AbsEncSerialR2" };
               Item<byte> IAbsEncSerialR2Item0 = new Item<byte>(BAbsEncSerialR2) { UniqueName = "AbsEncSerialItemR2", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR3 = new CAbsEncSerial() { Name = "AbsEncSerialR3", UniqueName = "AbsEncSerialR3" };
               Item<byte> IAbsEncSerialR3Item0 = new Item<byte>(BAbsEncSerialR3) { UniqueName = "AbsEncSerialItemR3", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR4 = new CAbsEncSerial() { Name = "AbsEncSerialR4", UniqueName = "AbsEncSerialR4" };
               Item<byte> IAbsEncSerialR4Item0 = new Item<byte>(BAbsEncSerialR4) { UniqueName = "AbsEncSerialItemR4", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR5 = new CAbsEncSerial() { Name = "AbsEncSerialR5", UniqueName = "AbsEncSerialR5" };
               Item<byte> IAbsEncSerialR5Item0 = new Item<byte>(BAbsEncSerialR5) { UniqueName = "AbsEncSerialItemR5", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR6 = new CAbsEncSerial() { Name = "AbsEncSerialR6", UniqueName = "AbsEncSerialR6" };
               Item<byte> IAbsEncSerialR6Item0 = new Item<byte>(BAbsEncSerialR6) { UniqueName = "AbsEncSerialItemR6", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };
            CAbsEncSerial BAbsEncSerialR7 = new CAbsEncSerial() { Name = "AbsEncSerialR7", UniqueName = "AbsEncSerialR7" };
               Item<byte> IAbsEncSerialR7Item0 = new Item<byte>(BAbsEncSerialR7) { UniqueName = "AbsEncSerialItemR7", Name = "AbsEncSerialItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for AbsEncSerial, default 8. It is read and written through
            // BlockAbsEncSerialMultiplicity.
            Item<int> IAbsEncSerialMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "AbsEncSerialMultiplicity", Name = "AbsEncSerialMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            // Sixth and last group, PendelSerial, with the same eight-block layout.
            CPendelSerial BPendelSerialR0 = new CPendelSerial() { Name = "PendelSerialR0", UniqueName = "PendelSerialR0" };
               Item<byte> IPendelSerialR0Item0 = new Item<byte>(BPendelSerialR0) { UniqueName = "PendelSerialItemR0", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR1 = new CPendelSerial() { Name = "PendelSerialR1", UniqueName = "PendelSerialR1" };
               Item<byte> IPendelSerialR1Item0 = new Item<byte>(BPendelSerialR1) { UniqueName = "PendelSerialItemR1", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR2 = new CPendelSerial() { Name = "PendelSerialR2", UniqueName = "PendelSerialR2" };
               Item<byte> IPendelSerialR2Item0 = new Item<byte>(BPendelSerialR2) { UniqueName = "PendelSerialItemR2", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR3 = new CPendelSerial() { Name = "PendelSerialR3", UniqueName = "PendelSerialR3" };
               Item<byte> IPendelSerialR3Item0 = new Item<byte>(BPendelSerialR3) { UniqueName = "PendelSerialItemR3", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR4 = new CPendelSerial() { Name = "PendelSerialR4", UniqueName = "PendelSerialR4" };
               Item<byte> IPendelSerialR4Item0 = new Item<byte>(BPendelSerialR4) { UniqueName = "PendelSerialItemR4", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR5 = new CPendelSerial() { Name = "PendelSerialR5", UniqueName = "PendelSerialR5" };
               Item<byte> IPendelSerialR5Item0 = new Item<byte>(BPendelSerialR5) { UniqueName = "PendelSerialItemR5", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR6 = new CPendelSerial() { Name = "PendelSerialR6", UniqueName = "PendelSerialR6" };
               Item<byte> IPendelSerialR6Item0 = new Item<byte>(BPendelSerialR6) { UniqueName = "PendelSerialItemR6", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };
            CPendelSerial BPendelSerialR7 = new CPendelSerial() { Name = "PendelSerialR7", UniqueName = "PendelSerialR7" };
               Item<byte> IPendelSerialR7Item0 = new Item<byte>(BPendelSerialR7) { UniqueName = "PendelSerialItemR7", Name = "PendelSerialItem", ValueIsWritable = true, IsSerializable = true };

            // Count item for PendelSerial, default 8. At this point every block and item exists,
            // but nothing is yet linked to the root or wired.
            Item<int> IPendelSerialMultiplicity = new Item<int>(BGetSerialNrsR0) { UniqueName = "PendelSerialMultiplicity", Name = "PendelSerialMultiplicity",
				GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8,
				IsSerializable = false };
            
            // Attaches children to the root in a fixed order: each group's count item first, then
            // its blocks R0 to R7, one group after another. The Block* arrays in CGetSerialNrs
            // filter by type, and the LINQ query keeps source order. As long as Blocks yields
            // children in this order, a block's array index equals its R suffix, which the Helper*
            // getters rely on when they read element i.
            BGetSerialNrsR0.Children.Add(IMephistoNrMultiplicity);
            // MephistoNr blocks go in index order R0 to R7 right after their count item. Swapping
            // two of these lines would swap which block HelperMephistoNr reports at that position.
            BGetSerialNrsR0.Children.Add(BMephistoNrR0);
            BGetSerialNrsR0.Children.Add(BMephistoNrR1);
            BGetSerialNrsR0.Children.Add(BMephistoNrR2);
            BGetSerialNrsR0.Children.Add(BMephistoNrR3);
            BGetSerialNrsR0.Children.Add(BMephistoNrR4);
            BGetSerialNrsR0.Children.Add(BMephistoNrR5);
            BGetSerialNrsR0.Children.Add(BMephistoNrR6);
            BGetSerialNrsR0.Children.Add(BMephistoNrR7);
            // ColibriId count and blocks follow the MephistoNr group. Each Block* array filters
            // only on its own class, so the order between groups does not change any index; only
            // the order within a group does.
            BGetSerialNrsR0.Children.Add(IColibriIdMultiplicity);
            BGetSerialNrsR0.Children.Add(BColibriIdR0);
            BGetSerialNrsR0.Children.Add(BColibriIdR1);
            BGetSerialNrsR0.Children.Add(BColibriIdR2);
            BGetSerialNrsR0.Children.Add(BColibriIdR3);
            BGetSerialNrsR0.Children.Add(BColibriIdR4);
            BGetSerialNrsR0.Children.Add(BColibriIdR5);
            BGetSerialNrsR0.Children.Add(BColibriIdR6);
            BGetSerialNrsR0.Children.Add(BColibriIdR7);
            // PicSerial count, then its blocks R0 to R7 in index order.
            BGetSerialNrsR0.Children.Add(IPicSerialMultiplicity);
            BGetSerialNrsR0.Children.Add(BPicSerialR0);
            BGetSerialNrsR0.Children.Add(BPicSerialR1);
            BGetSerialNrsR0.Children.Add(BPicSerialR2);
            BGetSerialNrsR0.Children.Add(BPicSerialR3);
            BGetSerialNrsR0.Children.Add(BPicSerialR4);
            BGetSerialNrsR0.Children.Add(BPicSerialR5);
            BGetSerialNrsR0.Children.Add(BPicSerialR6);
            BGetSerialNrsR0.Children.Add(BPicSerialR7);
            // DlsSerial count, then its blocks in index order.
            BGetSerialNrsR0.Children.Add(IDlsSerialMultiplicity);
            BGetSerialNrsR0.Children.Add(BDlsSerialR0);
            BGetSerialNrsR0.Children.Add(BDlsSerialR1);
            BGetSerialNrsR0.Children.Add(BDlsSerialR2);
            BGetSerialNrsR0.Children.Add(BDlsSerialR3);
            BGetSerialNrsR0.Children.Add(BDlsSerialR4);
            BGetSerialNrsR0.Children.Add(BDlsSerialR5);
            BGetSerialNrsR0.Children.Add(BDlsSerialR6);
            BGetSerialNrsR0.Children.Add(BDlsSerialR7);
            // AbsEncSerial count, then its blocks in index order.
            BGetSerialNrsR0.Children.Add(IAbsEncSerialMultiplicity);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR0);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR1);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR2);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR3);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR4);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR5);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR6);
            BGetSerialNrsR0.Children.Add(BAbsEncSerialR7);
            // PendelSerial comes last. The root then holds 6 count items and 48 blocks, 54
            // children in all.
            BGetSerialNrsR0.Children.Add(IPendelSerialMultiplicity);
            BGetSerialNrsR0.Children.Add(BPendelSerialR0);
            BGetSerialNrsR0.Children.Add(BPendelSerialR1);
            BGetSerialNrsR0.Children.Add(BPendelSerialR2);
            BGetSerialNrsR0.Children.Add(BPendelSerialR3);
            BGetSerialNrsR0.Children.Add(BPendelSerialR4);
            BGetSerialNrsR0.Children.Add(BPendelSerialR5);
            BGetSerialNrsR0.Children.Add(BPendelSerialR6);
            BGetSerialNrsR0.Children.Add(BPendelSerialR7);
            
            // Wiring for MephistoNr block R0. Its first dependency points at the root block and
            // holds while BGetSerialNrsR0.IsValid is true. Every one of the 48 sub-blocks gets
            // this same root dependency, so the root's validity gates all of them alike.
            BMephistoNrR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               // The multiplicity dependency differs per index: block Rk holds only while k is
               // less than the group count. For R0 the test is 0 < count, so it fails only when
               // the count is 0 or below. Traced: a count of 1 keeps only R0, and a count of 8
               // keeps R0 through R7.
               BMephistoNrR0.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 0 < (int)IMephistoNrMultiplicity.Value; } });
               // Change handler on R0's byte item. Whenever the item reports a change of Value,
               // the group count is raised to at least 1, so a byte written into R0 also makes R0
               // pass its multiplicity test. Math.Max keeps any larger count; with a count of 5 it
               // stays 5. The handler never lowers the count, so shrinking has to go through the
               // count item itself.
               IMephistoNrR0Item0.PropertyChanged += (s, e) =>
               {
                   // Only a change named Value triggers the update. Any other property name
                   // carried by the event leaves the count untouched.
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(1, (int)IMephistoNrMultiplicity.Value);
               }; 
            // Attaches the byte item to its block. The block class's Item* property later looks it
            // up by name among the block's items.
            BMephistoNrR0.Children.Add(IMephistoNrR0Item0);
            BMephistoNrR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               // R1's test is 1 < count, so R1 drops out once the count falls to 1. Index k always
               // pairs the test k < count with Max(k + 1, count) in its handler, which keeps the
               // two rules consistent: after Rk is written the count is at least k + 1, so k <
               // count holds.
               BMephistoNrR1.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 1 < (int)IMephistoNrMultiplicity.Value; } });
               // Writing R1 while the count is 0 sets it to Max(2, 0) = 2. That also brings R0
               // back into range, even though R0 was not written.
               IMephistoNrR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(2, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR1.Children.Add(IMephistoNrR1Item0);
            BMephistoNrR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               // R2 needs a count of at least 3. Its handler raises a count of 1 to 3, pulling R1
               // back in with whatever byte it still holds.
               BMephistoNrR2.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 2 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(3, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR2.Children.Add(IMephistoNrR2Item0);
            BMephistoNrR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BMephistoNrR3.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 3 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR3Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(4, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR3.Children.Add(IMephistoNrR3Item0);
            BMephistoNrR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BMephistoNrR4.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 4 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(5, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR4.Children.Add(IMephistoNrR4Item0);
            BMephistoNrR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BMephistoNrR5.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 5 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(6, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR5.Children.Add(IMephistoNrR5Item0);
            BMephistoNrR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BMephistoNrR6.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 6 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(7, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR6.Children.Add(IMephistoNrR6Item0);
            BMephistoNrR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               // R7 passes only at the full count of 8. Its handler raises the count to 8, the
               // largest value any handler in this group sets, and that equals the number of
               // blocks built.
               BMephistoNrR7.DependencyMultiplicity = (new Dependency() { Item = IMephistoNrMultiplicity, Condition = () => { return 7 < (int)IMephistoNrMultiplicity.Value; } });
               IMephistoNrR7Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IMephistoNrMultiplicity.Value = Math.Max(8, (int)IMephistoNrMultiplicity.Value);
               }; 
            BMephistoNrR7.Children.Add(IMephistoNrR7Item0);
            // ColibriId blocks get the same root dependency, multiplicity test and handler, but
            // against IColibriIdMultiplicity. Each group's count therefore moves independently:
            // writing ColibriId R3 sets that count to at least 4 and leaves the MephistoNr count
            // as it was.
            BColibriIdR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR0.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 0 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR0Item0.PropertyChanged += (s, e) =>
               {
                   // Example: with the ColibriId count lowered to 0, writing R0 sets it to Max(1,
                   // 0) = 1, and only block R0 passes again.
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(1, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR0.Children.Add(IColibriIdR0Item0);
            BColibriIdR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR1.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 1 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(2, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR1.Children.Add(IColibriIdR1Item0);
            BColibriIdR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR2.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 2 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(3, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR2.Children.Add(IColibriIdR2Item0);
            BColibriIdR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR3.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 3 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR3Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(4, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR3.Children.Add(IColibriIdR3Item0);
            BColibriIdR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR4.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 4 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(5, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR4.Children.Add(IColibriIdR4Item0);
            BColibriIdR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR5.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 5 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(6, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR5.Children.Add(IColibriIdR5Item0);
            BColibriIdR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR6.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 6 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(7, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR6.Children.Add(IColibriIdR6Item0);
            BColibriIdR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BColibriIdR7.DependencyMultiplicity = (new Dependency() { Item = IColibriIdMultiplicity, Condition = () => { return 7 < (int)IColibriIdMultiplicity.Value; } });
               IColibriIdR7Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IColibriIdMultiplicity.Value = Math.Max(8, (int)IColibriIdMultiplicity.Value);
               }; 
            BColibriIdR7.Children.Add(IColibriIdR7Item0);
            // PicSerial wiring follows the same scheme against IPicSerialMultiplicity, with tests
            // 0 < count through 7 < count across R0 to R7.
            BPicSerialR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR0.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 0 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR0Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(1, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR0.Children.Add(IPicSerialR0Item0);
            BPicSerialR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR1.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 1 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(2, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR1.Children.Add(IPicSerialR1Item0);
            BPicSerialR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR2.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 2 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(3, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR2.Children.Add(IPicSerialR2Item0);
            BPicSerialR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR3.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 3 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR3Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(4, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR3.Children.Add(IPicSerialR3Item0);
            BPicSerialR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR4.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 4 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(5, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR4.Children.Add(IPicSerialR4Item0);
            BPicSerialR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR5.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 5 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(6, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR5.Children.Add(IPicSerialR5Item0);
            BPicSerialR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR6.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 6 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(7, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR6.Children.Add(IPicSerialR6Item0);
            BPicSerialR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPicSerialR7.DependencyMultiplicity = (new Dependency() { Item = IPicSerialMultiplicity, Condition = () => { return 7 < (int)IPicSerialMultiplicity.Value; } });
               IPicSerialR7Item0.PropertyChanged += (s, e) =>
               {
                   // Writing PicSerial R7 while the count is 2 sets it to Max(8, 2) = 8. This also
                   // brings R2 to R6 back under the count with whatever values they hold.
                   if (e.PropertyName == "Value")
                       IPicSerialMultiplicity.Value = Math.Max(8, (int)IPicSerialMultiplicity.Value);
               }; 
            BPicSerialR7.Children.Add(IPicSerialR7Item0);
            // DlsSerial wiring follows the same scheme against IDlsSerialMultiplicity.
            BDlsSerialR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR0.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 0 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR0Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(1, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR0.Children.Add(IDlsSerialR0Item0);
            BDlsSerialR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR1.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 1 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(2, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR1.Children.Add(IDlsSerialR1Item0);
            BDlsSerialR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR2.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 2 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(3, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR2.Children.Add(IDlsSerialR2Item0);
            BDlsSerialR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR3.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 3 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR3Item0.PropertyChanged += (s, e) =>
               {
                   // Example: a DlsSerial count of 7 stays 7 when R3 is written, because Max(4, 7)
                   // = 7.
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(4, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR3.Children.Add(IDlsSerialR3Item0);
            BDlsSerialR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR4.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 4 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(5, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR4.Children.Add(IDlsSerialR4Item0);
            BDlsSerialR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR5.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 5 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(6, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR5.Children.Add(IDlsSerialR5Item0);
            BDlsSerialR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR6.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 6 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(7, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR6.Children.Add(IDlsSerialR6Item0);
            BDlsSerialR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BDlsSerialR7.DependencyMultiplicity = (new Dependency() { Item = IDlsSerialMultiplicity, Condition = () => { return 7 < (int)IDlsSerialMultiplicity.Value; } });
               IDlsSerialR7Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IDlsSerialMultiplicity.Value = Math.Max(8, (int)IDlsSerialMultiplicity.Value);
               }; 
            BDlsSerialR7.Children.Add(IDlsSerialR7Item0);
            // AbsEncSerial wiring follows the same scheme against IAbsEncSerialMultiplicity.
            BAbsEncSerialR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR0.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 0 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR0Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(1, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR0.Children.Add(IAbsEncSerialR0Item0);
            BAbsEncSerialR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR1.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 1 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(2, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR1.Children.Add(IAbsEncSerialR1Item0);
            BAbsEncSerialR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR2.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 2 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(3, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR2.Children.Add(IAbsEncSerialR2Item0);
            BAbsEncSerialR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR3.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 3 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR3Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(4, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR3.Children.Add(IAbsEncSerialR3Item0);
            BAbsEncSerialR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR4.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 4 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(5, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR4.Children.Add(IAbsEncSerialR4Item0);
            BAbsEncSerialR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR5.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 5 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(6, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR5.Children.Add(IAbsEncSerialR5Item0);
            BAbsEncSerialR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR6.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 6 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(7, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR6.Children.Add(IAbsEncSerialR6Item0);
            BAbsEncSerialR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BAbsEncSerialR7.DependencyMultiplicity = (new Dependency() { Item = IAbsEncSerialMultiplicity, Condition = () => { return 7 < (int)IAbsEncSerialMultiplicity.Value; } });
               IAbsEncSerialR7Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IAbsEncSerialMultiplicity.Value = Math.Max(8, (int)IAbsEncSerialMultiplicity.Value);
               }; 
            BAbsEncSerialR7.Children.Add(IAbsEncSerialR7Item0);
            // PendelSerial wiring, the last group, follows the same scheme against
            // IPendelSerialMultiplicity.
            BPendelSerialR0.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR0.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 0 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR0Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(1, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR0.Children.Add(IPendelSerialR0Item0);
            BPendelSerialR1.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR1.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 1 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR1Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(2, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR1.Children.Add(IPendelSerialR1Item0);
            BPendelSerialR2.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR2.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 2 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR2Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(3, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR2.Children.Add(IPendelSerialR2Item0);
            BPendelSerialR3.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR3.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 3 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR3Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(4, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR3.Children.Add(IPendelSerialR3Item0);
            BPendelSerialR4.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR4.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 4 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR4Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(5, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR4.Children.Add(IPendelSerialR4Item0);
            BPendelSerialR5.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR5.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 5 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR5Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(6, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR5.Children.Add(IPendelSerialR5Item0);
            BPendelSerialR6.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR6.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 6 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR6Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(7, (int)IPendelSerialMultiplicity.Value);
               }; 
            BPendelSerialR6.Children.Add(IPendelSerialR6Item0);
            BPendelSerialR7.Dependencies.Add(new Dependency() { Item = BGetSerialNrsR0, Condition = () => { return BGetSerialNrsR0.IsValid; } });
               BPendelSerialR7.DependencyMultiplicity = (new Dependency() { Item = IPendelSerialMultiplicity, Condition = () => { return 7 < (int)IPendelSerialMultiplicity.Value; } });
               IPendelSerialR7Item0.PropertyChanged += (s, e) =>
               {
                   if (e.PropertyName == "Value")
                       IPendelSerialMultiplicity.Value = Math.Max(8, (int)IPendelSerialMultiplicity.Value);
               }; 
            // After this line every byte item is attached to its block, and all 48 blocks carry
            // their two dependencies.
            BPendelSerialR7.Children.Add(IPendelSerialR7Item0);

            // Stores the finished root as the message's first root block. Data reads it back from
            // this slot with a cast to CGetSerialNrs, so a block of any other class placed here
            // would make Data throw InvalidCastException.
            RootBlock[0] = BGetSerialNrsR0;
		}

		/// <summary>
		/// Typed view of the root block set in the constructor. Each call reads RootBlock[0] again
		/// and casts it.
		/// </summary>
		public CGetSerialNrs Data { get { return (CGetSerialNrs)RootBlock[0]; } }
		/// <summary>
		/// Root block class. Its properties reach the children by type and by UniqueName rather
		/// than through stored fields, so every access searches Blocks or Items afresh. For each
		/// group it offers three members: the array of that group's blocks, the group count, and a
		/// byte-array helper that reads or writes all of the group's bytes at once.
		/// </summary>
		public class CGetSerialNrs : Block
		{	
            /// <summary>
            /// Collects every child block of type CMephistoNr from Blocks into a new array on each
            /// call, in the order Blocks yields them. With the constructor's layout that order is
            /// R0 to R7, so element i is block Ri.
            /// </summary>
            public CMephistoNr[] BlockMephistoNr { get { return (from o in Blocks where o is CMephistoNr select (CMephistoNr)o).ToArray(); } }
            /// <summary>
            /// Reads or writes the item named MephistoNrMultiplicity among the root's Items.
            /// SingleOrDefault returns null when no item has that name, so the .Value access then
            /// throws NullReferenceException. It throws InvalidOperationException if two items
            /// share the name. The getter's cast expects the stored value to be an int. Setting the
            /// count here is the way to lower it, since the change handlers only raise it.
            /// </summary>
            public int BlockMephistoNrMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "MephistoNrMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "MephistoNrMultiplicity").Value = value; } }
            /// <summary>
            /// Flat byte view of the MephistoNr group, one byte per block, in index order.
            /// </summary>
            public byte[] HelperMephistoNr
            {
                get
                {
                    // The array length is the current count, not the number of blocks. A count of
                    // 3 returns the bytes of R0, R1 and R2 and ignores R3 to R7, and a count of 0
                    // returns an empty array. The count must lie between 0 and the eight blocks:
                    // above 8, BlockMephistoNr[i] throws IndexOutOfRangeException, and a negative
                    // count makes the array creation throw OverflowException.
                    byte[] values = new byte[BlockMephistoNrMultiplicity];
                    // The loop condition and BlockMephistoNr are evaluated again on each pass, so
                    // every iteration searches Items for the count and rebuilds the block array.
                    // Each byte comes from ItemMephistoNrItem of block i.
                    for (int i = 0; i < BlockMephistoNrMultiplicity; i++)
                        values[i] = BlockMephistoNr[i].ItemMephistoNrItem;
                    return values;
                }
                set
                {
                    // Copies min(value.Length, BlockMephistoNr.Length) bytes into blocks R0 onward
                    // and leaves the remaining blocks as they were. A 3-byte array fills R0 to R2;
                    // a 10-byte array stops after R7. The count is not set here. It changes only
                    // through the constructor's handlers, if the item raises PropertyChanged for
                    // Value, so writing 3 bytes leaves a count of 8 at 8. A null array throws
                    // NullReferenceException at value.Length.
                    for (int i = 0; i < value.Length && i < BlockMephistoNr.Length; i++)
                        BlockMephistoNr[i].ItemMephistoNrItem = value[i];
                }
            }

            /// <summary>
            /// Same type filter for CColibriId blocks. Each array filters on its own class, so
            /// element i here is ColibriId block Ri whatever other groups sit between them in
            /// Blocks.
            /// </summary>
            public CColibriId[] BlockColibriId { get { return (from o in Blocks where o is CColibriId select (CColibriId)o).ToArray(); } }
            /// <summary>
            /// Count of the ColibriId group, found by the UniqueName ColibriIdMultiplicity. The
            /// string must match the one given in the constructor exactly, including case.
            /// </summary>
            public int BlockColibriIdMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "ColibriIdMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "ColibriIdMultiplicity").Value = value; } }
            public byte[] HelperColibriId
            {
                get
                {
                    // Length comes from the ColibriId count. Example: a count of 5 yields five
                    // bytes, taken from blocks R0 to R4 through ItemcolibriIdItem.
                    byte[] values = new byte[BlockColibriIdMultiplicity];
                    for (int i = 0; i < BlockColibriIdMultiplicity; i++)
                        values[i] = BlockColibriId[i].ItemcolibriIdItem;
                    return values;
                }
                set
                {
                    // Writes as many bytes as both the input array and the block array allow. An
                    // empty array writes nothing and leaves the count unchanged.
                    for (int i = 0; i < value.Length && i < BlockColibriId.Length; i++)
                        BlockColibriId[i].ItemcolibriIdItem = value[i];
                }
            }
            /// <summary>
            /// CPicSerial blocks in Blocks order, rebuilt on every access.
            /// </summary>
            public CPicSerial[] BlockPicSerial { get { return (from o in Blocks where o is CPicSerial select (CPicSerial)o).ToArray(); } }
            /// <summary>
            /// Count of the PicSerial group, found by the UniqueName PicSerialMultiplicity; setting
            /// it is the only shown way to lower it.
            /// </summary>
            public int BlockPicSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "PicSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "PicSerialMultiplicity").Value = value; } }
            public byte[] HelperPicSerial
            {
                get
                {
                    // Example: with the count at 2, a write to block R5 that raises the Value
                    // change event lifts the count to 6. Afterwards this array has six entries, R0
                    // to R5.
                    byte[] values = new byte[BlockPicSerialMultiplicity];
                    for (int i = 0; i < BlockPicSerialMultiplicity; i++)
                        values[i] = BlockPicSerial[i].ItemPicSerialItem;
                    return values;
                }
                set
                {
                    // Index i of the input goes to PicSerial block Ri; input bytes beyond the
                    // block count are dropped.
                    for (int i = 0; i < value.Length && i < BlockPicSerial.Length; i++)
                        BlockPicSerial[i].ItemPicSerialItem = value[i];
                }
            }
            /// <summary>
            /// CDlsSerial blocks in Blocks order, rebuilt on every access.
            /// </summary>
            public CDlsSerial[] BlockDlsSerial { get { return (from o in Blocks where o is CDlsSerial select (CDlsSerial)o).ToArray(); } }
            /// <summary>
            /// Count of the DlsSerial group, found by the UniqueName DlsSerialMultiplicity.
            /// </summary>
            public int BlockDlsSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DlsSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DlsSerialMultiplicity").Value = value; } }
            public byte[] HelperDlsSerial
            {
                get
                {
                    // Reads one byte per DlsSerial block up to the count. A count of 8 returns all
                    // eight bytes R0 to R7.
                    byte[] values = new byte[BlockDlsSerialMultiplicity];
                    for (int i = 0; i < BlockDlsSerialMultiplicity; i++)
                        values[i] = BlockDlsSerial[i].ItemDlsSerialItem;
                    return values;
                }
                set
                {
                    // Copies into DlsSerial blocks from R0 upward and stops at the shorter of the
                    // input and the block array.
                    for (int i = 0; i < value.Length && i < BlockDlsSerial.Length; i++)
                        BlockDlsSerial[i].ItemDlsSerialItem = value[i];
                }
            }
            /// <summary>
            /// CAbsEncSerial blocks in Blocks order, rebuilt on every access.
            /// </summary>
            public CAbsEncSerial[] BlockAbsEncSerial { get { return (from o in Blocks where o is CAbsEncSerial select (CAbsEncSerial)o).ToArray(); } }
            /// <summary>
            /// Count of the AbsEncSerial group, found by the UniqueName AbsEncSerialMultiplicity.
            /// </summary>
            public int BlockAbsEncSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "AbsEncSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "AbsEncSerialMultiplicity").Value = value; } }
            public byte[] HelperAbsEncSerial
            {
                get
                {
                    // Reads AbsEncSerial bytes up to the count. After the count is set to 0
                    // directly, this returns an empty array even though the blocks keep their
                    // bytes.
                    byte[] values = new byte[BlockAbsEncSerialMultiplicity];
                    for (int i = 0; i < BlockAbsEncSerialMultiplicity; i++)
                        values[i] = BlockAbsEncSerial[i].ItemAbsEncSerialItem;
                    return values;
                }
                set
                {
                    // Copies into AbsEncSerial blocks; blocks past the input length keep their
                    // previous bytes.
                    for (int i = 0; i < value.Length && i < BlockAbsEncSerial.Length; i++)
                        BlockAbsEncSerial[i].ItemAbsEncSerialItem = value[i];
                }
            }
            /// <summary>
            /// CPendelSerial blocks in Blocks order, rebuilt on every access.
            /// </summary>
            public CPendelSerial[] BlockPendelSerial { get { return (from o in Blocks where o is CPendelSerial select (CPendelSerial)o).ToArray(); } }
            /// <summary>
            /// Count of the PendelSerial group, found by the UniqueName PendelSerialMultiplicity.
            /// </summary>
            public int BlockPendelSerialMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "PendelSerialMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "PendelSerialMultiplicity").Value = value; } }
            public byte[] HelperPendelSerial
            {
                get
                {
                    // Reads PendelSerial bytes up to the count, which must stay within the eight
                    // blocks built in the constructor.
                    byte[] values = new byte[BlockPendelSerialMultiplicity];
                    for (int i = 0; i < BlockPendelSerialMultiplicity; i++)
                        values[i] = BlockPendelSerial[i].ItemPendelSerialItem;
                    return values;
                }
                set
                {
                    // Copies into PendelSerial blocks from R0 upward, bounded by both array
                    // lengths.
                    for (int i = 0; i < value.Length && i < BlockPendelSerial.Length; i++)
                        BlockPendelSerial[i].ItemPendelSerialItem = value[i];
                }
            }
            

		}
		
        /// <summary>
        /// Sub-block holding one byte of the MephistoNr group. The constructor gives each instance
        /// exactly one child item.
        /// </summary>
        public class CMephistoNr : Block
        {
            /// <summary>
            /// Finds the item whose UniqueName, cut before its last capital R, equals
            /// MephistoNrItem. MephistoNrItemR4 has its last R at position 14, and its first 14
            /// characters are MephistoNrItem, so it matches. The Contains test skips names without
            /// a capital R before LastIndexOf could return -1 and make Substring throw. The search
            /// repeats on every get and set.
            /// </summary>
            public byte ItemMephistoNrItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrItem").Value = value; } }
        }

        /// <summary>
        /// Sub-block holding one byte of the ColibriId group.
        /// </summary>
        public class CColibriId : Block
        {
            /// <summary>
            /// Same lookup with the lowercase prefix colibriIdItem. In colibriIdItemR7 the last
            /// capital R sits at position 13, leaving colibriIdItem. The lowercase r in colibri
            /// does not count, because LastIndexOf('R') is case-sensitive.
            /// </summary>
            public byte ItemcolibriIdItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "colibriIdItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "colibriIdItem").Value = value; } }
        }

        /// <summary>
        /// Sub-block holding one byte of the PicSerial group.
        /// </summary>
        public class CPicSerial : Block
        {
            /// <summary>
            /// In PicSerialItemR2 the last capital R sits at position 13, so the cut leaves
            /// PicSerialItem. The lowercase r of Serial is not a match for 'R'.
            /// </summary>
            public byte ItemPicSerialItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value = value; } }
        }

        /// <summary>
        /// Sub-block holding one byte of the DlsSerial group.
        /// </summary>
        public class CDlsSerial : Block
        {
            /// <summary>
            /// In DlsSerialItemR0 the last capital R sits at position 13, leaving DlsSerialItem. If
            /// no item matches, the null result makes the .Value access throw.
            /// </summary>
            public byte ItemDlsSerialItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value = value; } }
        }

        /// <summary>
        /// Sub-block holding one byte of the AbsEncSerial group.
        /// </summary>
        public class CAbsEncSerial : Block
        {
            public byte ItemAbsEncSerialItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialItem").Value = value; } }
        }

        /// <summary>
        /// Sub-block holding one byte of the PendelSerial group.
        /// </summary>
        public class CPendelSerial : Block
        {
            /// <summary>
            /// In PendelSerialItemR3 the last capital R sits at position 16, leaving
            /// PendelSerialItem. As in the other block classes, a second matching item would make
            /// SingleOrDefault throw InvalidOperationException.
            /// </summary>
            public byte ItemPendelSerialItem { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialItem").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialItem").Value = value; } }
        }

	}
}
