/*
 * Describes the layout of a status-detail answer message as a tree of blocks and typed items,
 * which the constructor builds once and stores in RootBlock[0]. The root block holds single
 * fields, four groups of repeated one-byte blocks and a count item for each group, plus string
 * adapters computed from those fields. LinkRepeatedBlock ties each repeated block to the root's
 * validity and to its group's count, and raises that count when a later byte changes. The nested
 * block classes reach their items through properties that search by UniqueName on every access,
 * and Data returns the typed root.
 */
#pragma warning disable 1591



namespace Rallavan.Mono.Infrastructure.Model
{
	using System;
	using System.Linq;
	using Rallavan.Mono.Infrastructure.Interfaces;
	using Rallavan.Mono.Infrastructure.Extensions;
	
	
	/// <summary>
	/// Message whose whole structure is built in the constructor; after construction, Data and the
	/// nested block properties are the typed way in.
	/// </summary>
	public class StreamparserMessageMephisto2AnswerStatusDetail : StreamparserMessage
	{

/// <summary>
/// Builds the full item tree in three phases: create every item and block, attach them to the root
/// in a fixed order, then wire the repeated blocks. RootBlock[0] is assigned last, so Data only
/// works once the constructor has finished.
/// </summary>
public StreamparserMessageMephisto2AnswerStatusDetail()
{
	// Id 1 and both names identify this message type; the tree below is what gets filled in.
	this.Id = 1;
	this.Name = "AnswerStatusDetail";
	this.UniqueName = "AnswerStatusDetail";
	{
		// Single root block; every other item and block in this message ends up somewhere beneath
		// it.
		var BStatusDetailR0 = new CStatusDetail { Name = "StatusDetailR0", UniqueName = "StatusDetailR0" };
		// Each Item gets its parent block in the constructor but is only listed under it when
		// added to Children, further down or inside LinkRepeatedBlock.
		var PicVersionR0 = new Item<ushort>(BStatusDetailR0) { UniqueName = "PicVersionR0", Name = "PicVersion", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, IsSerializable = true };
		var StatusR0 = new Item<StatusId>(BStatusDetailR0) { UniqueName = "StatusR0", Name = "Status", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Retailer, ValueIsWritable = true, IsSerializable = true };
		var ErrorR0 = new Item<ErrorId>(BStatusDetailR0) { UniqueName = "ErrorR0", Name = "Error", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Retailer, ValueIsWritable = true, IsSerializable = true };
		var EnabledModulesR0 = new Item<ModuleId>(BStatusDetailR0) { UniqueName = "EnabledModulesR0", Name = "EnabledModules", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Retailer, ValueIsWritable = true, IsSerializable = true };
		// Count of PicSerial blocks in use, starting at 8 to match the eight blocks created below.
		// IsSerializable is false, so it is bookkeeping for the tree, not a message field.
		var BPicSerialMultiplicity = new Item<int>(BStatusDetailR0) { UniqueName = "PicSerialMultiplicity", Name = "PicSerialMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = (int)8, IsSerializable = false };
		var PicSerialR0 = new CPicSerial { Name = "PicSerialR0", UniqueName = "PicSerialR0" };
		// One byte item per PicSerial block; it is not added to its block's Children here but in
		// LinkRepeatedBlock.
		var PicSerialItemR0 = new Item<byte>(PicSerialR0) { UniqueName = "PicSerialItemR0", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR1 = new CPicSerial { Name = "PicSerialR1", UniqueName = "PicSerialR1" };
		var PicSerialItemR1 = new Item<byte>(PicSerialR1) { UniqueName = "PicSerialItemR1", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR2 = new CPicSerial { Name = "PicSerialR2", UniqueName = "PicSerialR2" };
		var PicSerialItemR2 = new Item<byte>(PicSerialR2) { UniqueName = "PicSerialItemR2", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR3 = new CPicSerial { Name = "PicSerialR3", UniqueName = "PicSerialR3" };
		var PicSerialItemR3 = new Item<byte>(PicSerialR3) { UniqueName = "PicSerialItemR3", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR4 = new CPicSerial { Name = "PicSerialR4", UniqueName = "PicSerialR4" };
		var PicSerialItemR4 = new Item<byte>(PicSerialR4) { UniqueName = "PicSerialItemR4", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR5 = new CPicSerial { Name = "PicSerialR5", UniqueName = "PicSerialR5" };
		var PicSerialItemR5 = new Item<byte>(PicSerialR5) { UniqueName = "PicSerialItemR5", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR6 = new CPicSerial { Name = "PicSerialR6", UniqueName = "PicSerialR6" };
		var PicSerialItemR6 = new Item<byte>(PicSerialR6) { UniqueName = "PicSerialItemR6", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		var PicSerialR7 = new CPicSerial { Name = "PicSerialR7", UniqueName = "PicSerialR7" };
		var PicSerialItemR7 = new Item<byte>(PicSerialR7) { UniqueName = "PicSerialItemR7", Name = "PicSerialItem", ValueIsWritable = true, IsSerializable = true };
		// DlsGeneration sits on the root as a single byte; DlsGenerationGui turns it into a
		// string.
		var DlsGenerationR0 = new Item<byte>(BStatusDetailR0) { UniqueName = "DlsGenerationR0", Name = "DlsGeneration", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, IsSerializable = true };
		var SoftwareVersionRadioR0 = new Item<ushort>(BStatusDetailR0) { UniqueName = "SoftwareVersionRadioR0", Name = "SoftwareVersionRadio", ValueIsWritable = true, IsSerializable = true };
		// The measure and interface groups start with a count of 4, matching the four blocks each
		// has; DlsSerial below starts at 8 for its eight blocks.
		var BDlsSoftwareVersionMeasureMultiplicity = new Item<int>(BStatusDetailR0) { UniqueName = "DlsSoftwareVersionMeasureMultiplicity", Name = "DlsSoftwareVersionMeasureMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = (int)4, IsSerializable = false };
		var DlsSoftwareVersionMeasureR0 = new CDlsSoftwareVersionMeasure { Name = "DlsSoftwareVersionMeasureR0", UniqueName = "DlsSoftwareVersionMeasureR0" };
		var DlsSoftwareVersionMeasureCharR0 = new Item<byte>(DlsSoftwareVersionMeasureR0) { UniqueName = "DlsSoftwareVersionMeasureCharR0", Name = "DlsSoftwareVersionMeasureChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionMeasureR1 = new CDlsSoftwareVersionMeasure { Name = "DlsSoftwareVersionMeasureR1", UniqueName = "DlsSoftwareVersionMeasureR1" };
		var DlsSoftwareVersionMeasureCharR1 = new Item<byte>(DlsSoftwareVersionMeasureR1) { UniqueName = "DlsSoftwareVersionMeasureCharR1", Name = "DlsSoftwareVersionMeasureChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionMeasureR2 = new CDlsSoftwareVersionMeasure { Name = "DlsSoftwareVersionMeasureR2", UniqueName = "DlsSoftwareVersionMeasureR2" };
		var DlsSoftwareVersionMeasureCharR2 = new Item<byte>(DlsSoftwareVersionMeasureR2) { UniqueName = "DlsSoftwareVersionMeasureCharR2", Name = "DlsSoftwareVersionMeasureChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionMeasureR3 = new CDlsSoftwareVersionMeasure { Name = "DlsSoftwareVersionMeasureR3", UniqueName = "DlsSoftwareVersionMeasureR3" };
		var DlsSoftwareVersionMeasureCharR3 = new Item<byte>(DlsSoftwareVersionMeasureR3) { UniqueName = "DlsSoftwareVersionMeasureCharR3", Name = "DlsSoftwareVersionMeasureChar", ValueIsWritable = true, IsSerializable = true };
		var BDlsSoftwareVersionInterfaceMultiplicity = new Item<int>(BStatusDetailR0) { UniqueName = "DlsSoftwareVersionInterfaceMultiplicity", Name = "DlsSoftwareVersionInterfaceMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = (int)4, IsSerializable = false };
		var DlsSoftwareVersionInterfaceR0 = new CDlsSoftwareVersionInterface { Name = "DlsSoftwareVersionInterfaceR0", UniqueName = "DlsSoftwareVersionInterfaceR0" };
		var DlsSoftwareVersionInterfaceCharR0 = new Item<byte>(DlsSoftwareVersionInterfaceR0) { UniqueName = "DlsSoftwareVersionInterfaceCharR0", Name = "DlsSoftwareVersionInterfaceChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionInterfaceR1 = new CDlsSoftwareVersionInterface { Name = "DlsSoftwareVersionInterfaceR1", UniqueName = "DlsSoftwareVersionInterfaceR1" };
		var DlsSoftwareVersionInterfaceCharR1 = new Item<byte>(DlsSoftwareVersionInterfaceR1) { UniqueName = "DlsSoftwareVersionInterfaceCharR1", Name = "DlsSoftwareVersionInterfaceChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionInterfaceR2 = new CDlsSoftwareVersionInterface { Name = "DlsSoftwareVersionInterfaceR2", UniqueName = "DlsSoftwareVersionInterfaceR2" };
		var DlsSoftwareVersionInterfaceCharR2 = new Item<byte>(DlsSoftwareVersionInterfaceR2) { UniqueName = "DlsSoftwareVersionInterfaceCharR2", Name = "DlsSoftwareVersionInterfaceChar", ValueIsWritable = true, IsSerializable = true };
		var DlsSoftwareVersionInterfaceR3 = new CDlsSoftwareVersionInterface { Name = "DlsSoftwareVersionInterfaceR3", UniqueName = "DlsSoftwareVersionInterfaceR3" };
		var DlsSoftwareVersionInterfaceCharR3 = new Item<byte>(DlsSoftwareVersionInterfaceR3) { UniqueName = "DlsSoftwareVersionInterfaceCharR3", Name = "DlsSoftwareVersionInterfaceChar", ValueIsWritable = true, IsSerializable = true };
		var BDlsSerialMultiplicity = new Item<int>(BStatusDetailR0) { UniqueName = "DlsSerialMultiplicity", Name = "DlsSerialMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = (int)8, IsSerializable = false };
		var DlsSerialR0 = new CDlsSerial { Name = "DlsSerialR0", UniqueName = "DlsSerialR0" };
		var DlsSerialItemR0 = new Item<byte>(DlsSerialR0) { UniqueName = "DlsSerialItemR0", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR1 = new CDlsSerial { Name = "DlsSerialR1", UniqueName = "DlsSerialR1" };
		var DlsSerialItemR1 = new Item<byte>(DlsSerialR1) { UniqueName = "DlsSerialItemR1", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR2 = new CDlsSerial { Name = "DlsSerialR2", UniqueName = "DlsSerialR2" };
		var DlsSerialItemR2 = new Item<byte>(DlsSerialR2) { UniqueName = "DlsSerialItemR2", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR3 = new CDlsSerial { Name = "DlsSerialR3", UniqueName = "DlsSerialR3" };
		var DlsSerialItemR3 = new Item<byte>(DlsSerialR3) { UniqueName = "DlsSerialItemR3", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR4 = new CDlsSerial { Name = "DlsSerialR4", UniqueName = "DlsSerialR4" };
		var DlsSerialItemR4 = new Item<byte>(DlsSerialR4) { UniqueName = "DlsSerialItemR4", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR5 = new CDlsSerial { Name = "DlsSerialR5", UniqueName = "DlsSerialR5" };
		var DlsSerialItemR5 = new Item<byte>(DlsSerialR5) { UniqueName = "DlsSerialItemR5", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR6 = new CDlsSerial { Name = "DlsSerialR6", UniqueName = "DlsSerialR6" };
		var DlsSerialItemR6 = new Item<byte>(DlsSerialR6) { UniqueName = "DlsSerialItemR6", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		var DlsSerialR7 = new CDlsSerial { Name = "DlsSerialR7", UniqueName = "DlsSerialR7" };
		var DlsSerialItemR7 = new Item<byte>(DlsSerialR7) { UniqueName = "DlsSerialItemR7", Name = "DlsSerialItem", ValueIsWritable = true, IsSerializable = true };
		// The order of these Add calls sets the order of the root's children: each count item
		// comes right before the blocks it counts.
		BStatusDetailR0.Children.Add(PicVersionR0);
		BStatusDetailR0.Children.Add(StatusR0);
		BStatusDetailR0.Children.Add(ErrorR0);
		BStatusDetailR0.Children.Add(EnabledModulesR0);
		BStatusDetailR0.Children.Add(BPicSerialMultiplicity);
		BStatusDetailR0.Children.Add(PicSerialR0);
		BStatusDetailR0.Children.Add(PicSerialR1);
		BStatusDetailR0.Children.Add(PicSerialR2);
		BStatusDetailR0.Children.Add(PicSerialR3);
		BStatusDetailR0.Children.Add(PicSerialR4);
		BStatusDetailR0.Children.Add(PicSerialR5);
		BStatusDetailR0.Children.Add(PicSerialR6);
		BStatusDetailR0.Children.Add(PicSerialR7);
		BStatusDetailR0.Children.Add(DlsGenerationR0);
		BStatusDetailR0.Children.Add(BDlsSoftwareVersionMeasureMultiplicity);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionMeasureR0);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionMeasureR1);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionMeasureR2);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionMeasureR3);
		BStatusDetailR0.Children.Add(BDlsSoftwareVersionInterfaceMultiplicity);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionInterfaceR0);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionInterfaceR1);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionInterfaceR2);
		BStatusDetailR0.Children.Add(DlsSoftwareVersionInterfaceR3);
		BStatusDetailR0.Children.Add(BDlsSerialMultiplicity);
		BStatusDetailR0.Children.Add(DlsSerialR0);
		BStatusDetailR0.Children.Add(DlsSerialR1);
		BStatusDetailR0.Children.Add(DlsSerialR2);
		BStatusDetailR0.Children.Add(DlsSerialR3);
		BStatusDetailR0.Children.Add(DlsSerialR4);
		BStatusDetailR0.Children.Add(DlsSerialR5);
		BStatusDetailR0.Children.Add(DlsSerialR6);
		BStatusDetailR0.Children.Add(DlsSerialR7);
		#pragma warning disable 219
		// Read-only string view of the PicSerial bytes; its Getter computes the value on demand
		// instead of storing it.
		var PicSerialGui = new ItemAdapter<string>
		{
		UniqueName = "PicSerialGuiR0", Name = "PicSerialGuiR0"
		};
		// Only the first PicSerial byte is registered as a dependency, while the getter reads
		// every byte up to the count.
		PicSerialGui.Dependencies.Add(PicSerialItemR0);

		// Reads HelperPicSerial, so the result has as many bytes as PicSerialMultiplicity holds,
		// each rendered through ToHex.
		PicSerialGui.Getter = () =>
		{
		return (BStatusDetailR0.HelperPicSerial).ToHex();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(PicSerialGui);
		#pragma warning disable 219
		var DlsGenerationGui = new ItemAdapter<string>
		{
		UniqueName = "DlsGenerationGuiR0", Name = "DlsGenerationGuiR0"
		};
		DlsGenerationGui.Dependencies.Add(DlsGenerationR0);

		DlsGenerationGui.Getter = () =>
		{
		// The single DlsGeneration byte is wrapped in a one-element array so the same
		// StringFromByteArray conversion used for the multi-byte fields can be applied.
		return (new[]{DlsGenerationR0.ValueTyped}).StringFromByteArray();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(DlsGenerationGui);
		#pragma warning disable 219
		var DlsSerialGui = new ItemAdapter<string>
		{
		UniqueName = "DlsSerialGuiR0", Name = "DlsSerialGuiR0"
		};
		// As with PicSerialGui, only the R0 byte item is a dependency, though HelperDlsSerial
		// reads all bytes up to the DlsSerial count.
		DlsSerialGui.Dependencies.Add(DlsSerialItemR0);

		DlsSerialGui.Getter = () =>
		{
		return (BStatusDetailR0.HelperDlsSerial).ToHex();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(DlsSerialGui);
		#pragma warning disable 219
		var PicVersionGui = new ItemAdapter<string>
		{
		UniqueName = "PicVersionGuiR0", Name = "PicVersionGuiR0"
		};
		PicVersionGui.Dependencies.Add(PicVersionR0);

		PicVersionGui.Getter = () =>
		{
		// Passes the raw ushort PicVersion to Bcd2MajorMinor; the adapter does no further
		// formatting.
		return (PicVersionR0.ValueTyped).Bcd2MajorMinor();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(PicVersionGui);
		#pragma warning disable 219
		var DlsSoftwareVersionMeasureGui = new ItemAdapter<string>
		{
		UniqueName = "DlsSoftwareVersionMeasureGuiR0", Name = "DlsSoftwareVersionMeasureGuiR0"
		};
		DlsSoftwareVersionMeasureGui.Dependencies.Add(DlsSoftwareVersionMeasureCharR0);

		DlsSoftwareVersionMeasureGui.Getter = () =>
		{
		// Length of the resulting string input follows the measure count: with the default of 4,
		// four bytes are converted.
		return (BStatusDetailR0.HelperDlsSoftwareVersionMeasure).StringFromByteArray();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(DlsSoftwareVersionMeasureGui);
		#pragma warning disable 219
		var DlsSoftwareVersionInterfaceGui = new ItemAdapter<string>
		{
		UniqueName = "DlsSoftwareVersionInterfaceGuiR0", Name = "DlsSoftwareVersionInterfaceGuiR0"
		};
		DlsSoftwareVersionInterfaceGui.Dependencies.Add(DlsSoftwareVersionInterfaceCharR0);

		DlsSoftwareVersionInterfaceGui.Getter = () =>
		{
		return (BStatusDetailR0.HelperDlsSoftwareVersionInterface).StringFromByteArray();
		};
		#pragma warning restore 219
		BStatusDetailR0.Children.Add(DlsSoftwareVersionInterfaceGui);
		// SoftwareVersionRadioR0 is appended after all the adapters, so it comes last among the
		// root's children; moving this line changes that order.
		BStatusDetailR0.Children.Add(SoftwareVersionRadioR0);
		// Each repeated block is linked with its own index, which is captured separately for each
		// call and used by both the count condition and the count-raising handler.
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR0, PicSerialItemR0, BPicSerialMultiplicity, 0);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR1, PicSerialItemR1, BPicSerialMultiplicity, 1);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR2, PicSerialItemR2, BPicSerialMultiplicity, 2);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR3, PicSerialItemR3, BPicSerialMultiplicity, 3);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR4, PicSerialItemR4, BPicSerialMultiplicity, 4);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR5, PicSerialItemR5, BPicSerialMultiplicity, 5);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR6, PicSerialItemR6, BPicSerialMultiplicity, 6);
		LinkRepeatedBlock(BStatusDetailR0, PicSerialR7, PicSerialItemR7, BPicSerialMultiplicity, 7);
		// Measure blocks use indices 0 to 3 against their own count, independent of the PicSerial
		// count above.
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionMeasureR0, DlsSoftwareVersionMeasureCharR0, BDlsSoftwareVersionMeasureMultiplicity, 0);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionMeasureR1, DlsSoftwareVersionMeasureCharR1, BDlsSoftwareVersionMeasureMultiplicity, 1);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionMeasureR2, DlsSoftwareVersionMeasureCharR2, BDlsSoftwareVersionMeasureMultiplicity, 2);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionMeasureR3, DlsSoftwareVersionMeasureCharR3, BDlsSoftwareVersionMeasureMultiplicity, 3);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionInterfaceR0, DlsSoftwareVersionInterfaceCharR0, BDlsSoftwareVersionInterfaceMultiplicity, 0);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionInterfaceR1, DlsSoftwareVersionInterfaceCharR1, BDlsSoftwareVersionInterfaceMultiplicity, 1);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionInterfaceR2, DlsSoftwareVersionInterfaceCharR2, BDlsSoftwareVersionInterfaceMultiplicity, 2);
		LinkRepeatedBlock(BStatusDetailR0, DlsSoftwareVersionInterfaceR3, DlsSoftwareVersionInterfaceCharR3, BDlsSoftwareVersionInterfaceMultiplicity, 3);
		// DlsSerial blocks use indices 0 to 7, matching the default count of 8.
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR0, DlsSerialItemR0, BDlsSerialMultiplicity, 0);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR1, DlsSerialItemR1, BDlsSerialMultiplicity, 1);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR2, DlsSerialItemR2, BDlsSerialMultiplicity, 2);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR3, DlsSerialItemR3, BDlsSerialMultiplicity, 3);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR4, DlsSerialItemR4, BDlsSerialMultiplicity, 4);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR5, DlsSerialItemR5, BDlsSerialMultiplicity, 5);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR6, DlsSerialItemR6, BDlsSerialMultiplicity, 6);
		LinkRepeatedBlock(BStatusDetailR0, DlsSerialR7, DlsSerialItemR7, BDlsSerialMultiplicity, 7);
		// Makes the finished root reachable; Data casts this entry back to CStatusDetail.
		RootBlock[0] = BStatusDetailR0;
	}
}

		/// <summary>
		/// Wires one repeated block: makes it depend on the parent being valid, makes its presence
		/// depend on the group count, keeps the count at least index + 1 once its byte changes, and
		/// finally attaches the byte item to the block.
		/// </summary>
		private static void LinkRepeatedBlock(CStatusDetail parent, Block block, Item<byte> item, Item<int> multiplicity, int index)
		{
			// The condition is a lambda, so parent.IsValid is read each time the dependency is
			// checked, not once at link time.
			block.Dependencies.Add(new Dependency { Item = parent, Condition = () => parent.IsValid });
			// The block counts as present only while its index is below the count. With
			// PicSerialMultiplicity at 3, blocks 0, 1 and 2 pass and blocks 3 to 7 do not.
			block.DependencyMultiplicity = new Dependency { Item = multiplicity, Condition = () => index < (int)multiplicity.Value };
			// Listens to the byte item rather than the block, so any change to that byte's Value,
			// such as while a message is being filled in, can grow the count.
			item.PropertyChanged += (s, e) =>
			{
				// Other property changes on the item are ignored; only a change named "Value"
				// touches the count.
				if (e.PropertyName == "Value")
				{
					// Raises but never lowers the count: with a count of 3, a change at index 5
					// sets it to max(6, 3) = 6; a change at index 1 leaves it at 3.
					multiplicity.Value = Math.Max(index + 1, (int)multiplicity.Value);
				}
			};
			// The item is attached here, after the handler is in place, which makes it the block's
			// only child.
			block.Children.Add(item);
		}


		/// <summary>
		/// Typed access to the root; valid only after the constructor has stored it in
		/// RootBlock[0].
		/// </summary>
		public CStatusDetail Data => ((CStatusDetail)this.RootBlock[0]);
		/// <summary>
		/// Root block type: exposes the repeated groups as typed arrays, their counts, byte-array
		/// helpers joining each group, and the single items, all found in the underlying Blocks and
		/// Items collections on each access.
		/// </summary>
		public class CStatusDetail : Block
		{
			#region Blocks

			/// <summary>
			/// Recomputed on every read: filters Blocks to CPicSerial, keeping their order, so
			/// element i is the i-th PicSerial block.
			/// </summary>
			public StreamparserMessageMephisto2AnswerStatusDetail.CPicSerial[] BlockPicSerial
			{
				get {
					return this.Blocks.Where(b=>b is StreamparserMessageMephisto2AnswerStatusDetail.CPicSerial).Select(o=>(StreamparserMessageMephisto2AnswerStatusDetail.CPicSerial)o).ToArray();
				}
			}

			public int BlockPicSerialMultiplicity
			{
				get {
					// Finds the count by exact UniqueName. SingleOrDefault throws if two items
					// match and returns null if none does, and the cast and .Value then fail.
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName == "PicSerialMultiplicity").Value;
				}
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName == "PicSerialMultiplicity").Value = value;
				}
			}
			/// <summary>
			/// Joins the PicSerial bytes into one array sized by the count, and splits an array
			/// back into the blocks.
			/// </summary>
			public byte[] HelperPicSerial
			{
				get {
// Array length comes from the count, not from how many blocks exist; a count above the number of
// blocks makes BlockPicSerial[i] go out of range.
var helper = new Byte[BlockPicSerialMultiplicity];
for(int i=0;i<BlockPicSerialMultiplicity;i++)
{
// BlockPicSerial is rebuilt by LINQ on each loop pass, so this reads the i-th block's byte through
// a fresh array every time.
helper[i] = BlockPicSerial[i].ItemPicSerialItem;
}
return helper;
				}
				// Copies only as many bytes as both the input and the block list allow: a 3-byte
				// input writes blocks 0 to 2 and leaves the rest untouched, and a 10-byte input
				// drops bytes 8 and 9.
				set {
// The count is not set directly; it changes only through the Value handler added in
// LinkRepeatedBlock, and only upward.
for(int i=0;i<value.Length && i< BlockPicSerial.Length;i++)
{
BlockPicSerial[i].ItemPicSerialItem = value[i];
}
				}
			}
			/// <summary>
			/// Filters Blocks to CDlsSoftwareVersionMeasure, in their order; four exist as built.
			/// </summary>
			public StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionMeasure[] BlockDlsSoftwareVersionMeasure
			{
				get {
					return this.Blocks.Where(b=>b is StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionMeasure).Select(o=>(StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionMeasure)o).ToArray();
				}
			}

			/// <summary>
			/// Same exact-name lookup as the PicSerial count, using the measure count's UniqueName.
			/// </summary>
			public int BlockDlsSoftwareVersionMeasureMultiplicity
			{
				get {
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSoftwareVersionMeasureMultiplicity").Value;
				}
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSoftwareVersionMeasureMultiplicity").Value = value;
				}
			}
			/// <summary>
			/// Same join and split as HelperPicSerial, sized by the measure count, which is 4 by
			/// default.
			/// </summary>
			public byte[] HelperDlsSoftwareVersionMeasure
			{
				get {
var helper = new Byte[BlockDlsSoftwareVersionMeasureMultiplicity];
for(int i=0;i<BlockDlsSoftwareVersionMeasureMultiplicity;i++)
{
helper[i] = BlockDlsSoftwareVersionMeasure[i].ItemDlsSoftwareVersionMeasureChar;
}
return helper;
				}
				set {
for(int i=0;i<value.Length && i< BlockDlsSoftwareVersionMeasure.Length;i++)
{
BlockDlsSoftwareVersionMeasure[i].ItemDlsSoftwareVersionMeasureChar = value[i];
}
				}
			}
			/// <summary>
			/// Filters Blocks to CDlsSoftwareVersionInterface, in their order; four exist as built.
			/// </summary>
			public StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionInterface[] BlockDlsSoftwareVersionInterface
			{
				get {
					return this.Blocks.Where(b=>b is StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionInterface).Select(o=>(StreamparserMessageMephisto2AnswerStatusDetail.CDlsSoftwareVersionInterface)o).ToArray();
				}
			}

			/// <summary>
			/// Exact-name lookup of the interface count, with the same SingleOrDefault behaviour on
			/// no or several matches.
			/// </summary>
			public int BlockDlsSoftwareVersionInterfaceMultiplicity
			{
				get {
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSoftwareVersionInterfaceMultiplicity").Value;
				}
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSoftwareVersionInterfaceMultiplicity").Value = value;
				}
			}
			/// <summary>
			/// Joins and splits the interface bytes the same way; the getter's length follows the
			/// interface count, the setter's limit follows the block list.
			/// </summary>
			public byte[] HelperDlsSoftwareVersionInterface
			{
				get {
var helper = new Byte[BlockDlsSoftwareVersionInterfaceMultiplicity];
for(int i=0;i<BlockDlsSoftwareVersionInterfaceMultiplicity;i++)
{
helper[i] = BlockDlsSoftwareVersionInterface[i].ItemDlsSoftwareVersionInterfaceChar;
}
return helper;
				}
				set {
for(int i=0;i<value.Length && i< BlockDlsSoftwareVersionInterface.Length;i++)
{
BlockDlsSoftwareVersionInterface[i].ItemDlsSoftwareVersionInterfaceChar = value[i];
}
				}
			}
			/// <summary>
			/// Filters Blocks to CDlsSerial, in their order; eight exist as built.
			/// </summary>
			public StreamparserMessageMephisto2AnswerStatusDetail.CDlsSerial[] BlockDlsSerial
			{
				get {
					return this.Blocks.Where(b=>b is StreamparserMessageMephisto2AnswerStatusDetail.CDlsSerial).Select(o=>(StreamparserMessageMephisto2AnswerStatusDetail.CDlsSerial)o).ToArray();
				}
			}

			/// <summary>
			/// Exact-name lookup of the DlsSerial count.
			/// </summary>
			public int BlockDlsSerialMultiplicity
			{
				get {
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSerialMultiplicity").Value;
				}
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName == "DlsSerialMultiplicity").Value = value;
				}
			}
			/// <summary>
			/// Joins and splits the DlsSerial bytes, sized by the count in the getter and bounded
			/// by the block list in the setter.
			/// </summary>
			public byte[] HelperDlsSerial
			{
				get {
var helper = new Byte[BlockDlsSerialMultiplicity];
for(int i=0;i<BlockDlsSerialMultiplicity;i++)
{
helper[i] = BlockDlsSerial[i].ItemDlsSerialItem;
}
return helper;
				}
				set {
for(int i=0;i<value.Length && i< BlockDlsSerial.Length;i++)
{
BlockDlsSerial[i].ItemDlsSerialItem = value[i];
}
				}
			}
			#endregion

			#region Items

			/// <summary>
			/// Items are matched by the text before the last capital 'R' in UniqueName:
			/// "PicVersionR0" becomes "PicVersion". The Contains('R') check keeps names without a
			/// capital R, such as the count items, away from Substring(0, -1), which would throw.
			/// </summary>
			public UInt16 ItemPicVersion
			{
			    get {
			        return (UInt16)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicVersion").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicVersion").Value = value;
			    }
			}

			/// <summary>
			/// Lowercase 'r' does not count as the separator, so for "StatusR0" only the final
			/// capital R splits the name and yields "Status".
			/// </summary>
			public StatusId ItemStatus
			{
			    get {
			        return (StatusId)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Status").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Status").Value = value;
			    }
			}

			/// <summary>
			/// "ErrorR0" contains three lowercase 'r' and one capital 'R'; LastIndexOf('R') finds
			/// the capital one at index 5, giving "Error".
			/// </summary>
			public ErrorId ItemError
			{
			    get {
			        return (ErrorId)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Error").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Error").Value = value;
			    }
			}

			/// <summary>
			/// Casts the stored Value to ModuleId; the cast throws if the stored object is of
			/// another type.
			/// </summary>
			public ModuleId ItemEnabledModules
			{
			    get {
			        return (ModuleId)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EnabledModules").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EnabledModules").Value = value;
			    }
			}

			/// <summary>
			/// Single DlsGeneration byte; DlsGenerationGui reads the same item through its own
			/// reference.
			/// </summary>
			public Byte ItemDlsGeneration
			{
			    get {
			        return (Byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsGeneration").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsGeneration").Value = value;
			    }
			}

			/// <summary>
			/// "SoftwareVersionRadioR0" has two capital R's; the last one is used, so the prefix is
			/// "SoftwareVersionRadio" and not "SoftwareVersion".
			/// </summary>
			public UInt16 ItemSoftwareVersionRadio
			{
			    get {
			        return (UInt16)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "SoftwareVersionRadio").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "SoftwareVersionRadio").Value = value;
			    }
			}

			/// <summary>
			/// Looks for an item whose prefix is "PicSerialGui", matching the adapter named
			/// "PicSerialGuiR0"; it is found only if Items includes that adapter.
			/// </summary>
			public string PicSerialGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicSerialGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicSerialGui").Value = value;
			    }
			}

			/// <summary>
			/// Same prefix match, for the adapter named "DlsGenerationGuiR0".
			/// </summary>
			public string DlsGenerationGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsGenerationGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsGenerationGui").Value = value;
			    }
			}

			/// <summary>
			/// Same prefix match, for the adapter named "DlsSerialGuiR0".
			/// </summary>
			public string DlsSerialGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSerialGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSerialGui").Value = value;
			    }
			}

			/// <summary>
			/// Same prefix match, for the adapter named "PicVersionGuiR0".
			/// </summary>
			public string PicVersionGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicVersionGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicVersionGui").Value = value;
			    }
			}

			/// <summary>
			/// Same prefix match, for the adapter named "DlsSoftwareVersionMeasureGuiR0".
			/// </summary>
			public string DlsSoftwareVersionMeasureGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureGui").Value = value;
			    }
			}

			/// <summary>
			/// Same prefix match, for the adapter named "DlsSoftwareVersionInterfaceGuiR0".
			/// </summary>
			public string DlsSoftwareVersionInterfaceGui
			{
			    get {
			        return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceGui").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceGui").Value = value;
			    }
			}
			#endregion
		}

		/// <summary>
		/// One element of the PicSerial group; its only child is the byte item attached by
		/// LinkRepeatedBlock.
		/// </summary>
		public class CPicSerial : Block
		{
			#region Items

			/// <summary>
			/// Every block's item is named PicSerialItemR0 to R7; stripping from the last 'R' gives
			/// "PicSerialItem" for each, so one property works for all eight blocks.
			/// </summary>
			public Byte ItemPicSerialItem
			{
			    get {
			        return (Byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value = value;
			    }
			}
			#endregion
		}

		/// <summary>
		/// One element of the measure group, holding a single byte item.
		/// </summary>
		public class CDlsSoftwareVersionMeasure : Block
		{
			#region Items

			/// <summary>
			/// Prefix match turns "DlsSoftwareVersionMeasureCharR2" into
			/// "DlsSoftwareVersionMeasureChar", so the same lookup fits all four blocks.
			/// </summary>
			public Byte ItemDlsSoftwareVersionMeasureChar
			{
			    get {
			        return (Byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureChar").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureChar").Value = value;
			    }
			}
			#endregion
		}

		/// <summary>
		/// One element of the interface group, holding a single byte item.
		/// </summary>
		public class CDlsSoftwareVersionInterface : Block
		{
			#region Items

			/// <summary>
			/// Prefix match turns any of the four "DlsSoftwareVersionInterfaceCharR" names into
			/// "DlsSoftwareVersionInterfaceChar".
			/// </summary>
			public Byte ItemDlsSoftwareVersionInterfaceChar
			{
			    get {
			        return (Byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceChar").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceChar").Value = value;
			    }
			}
			#endregion
		}

		/// <summary>
		/// One element of the DlsSerial group, holding a single byte item.
		/// </summary>
		public class CDlsSerial : Block
		{
			#region Items

			/// <summary>
			/// Prefix match turns DlsSerialItemR0 to R7 into "DlsSerialItem"; the write sets Value,
			/// which triggers the count-raising handler if the item reports the change.
			/// </summary>
			public Byte ItemDlsSerialItem
			{
			    get {
			        return (Byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value;
			    }
			    set {
			        this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value = value;
			    }
			}
			#endregion
		}

	}
}
#pragma warning restore 1591
