/*
 * Builds the object tree for the AnswerDStatusData message: one root block holding two uint and
 * two short fields, a multiplicity item that is not marked serializable, eight one-byte
 * serial-number sub-blocks and a string adapter that renders the serial bytes as hex. The
 * multiplicity item ties these together. Each sub-block's condition tests its index against it,
 * each sub-block's value change raises it, and the adapter and HelperSerialNr read that many
 * bytes. The nested classes find children by the part of the name before the last uppercase R, so
 * the names given here and the lookup strings must stay in step.
 */
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephisto1AnswerDStatusData : StreamparserMessage
	{
		public StreamparserMessageMephisto1AnswerDStatusData()
		{
			#region Response
			Id = 0x05;
			Name = "AnswerDStatusData";
			UniqueName = "AnswerDStatusData";

			#region Block
			CDStatusData BDStatusDataR0 = new CDStatusData { Name = "DStatusDataR0", UniqueName = "DStatusDataR0" };
			// The R0 suffix is cut off by the typed lookups in CDStatusData, so RunHR0 is found as
			// RunH and RunHIR0 as RunHI, which keeps the two lookups apart.
			Item<uint> IRunHR0 = new Item<uint> (BDStatusDataR0) {UniqueName = "RunHR0", Name = "RunH", ValueIsWritable = true, IsSerializable = true};
			Item<uint> IRunHIR0 = new Item<uint> (BDStatusDataR0) {UniqueName = "RunHIR0", Name = "RunHI", GuiLevel = GuiLevelEnum.Retailer, ValueIsWritable = true, IsSerializable = true};
			Item<short> IMessCntR0 = new Item<short> (BDStatusDataR0) {UniqueName = "MessCntR0", Name = "MessCnt", ValueIsWritable = true, IsSerializable = true};
			Item<short> IMessCntIR0 = new Item<short> (BDStatusDataR0) { UniqueName = "MessCntIR0", Name = "MessCntI",GuiLevel = GuiLevelEnum.Retailer, ValueIsWritable = true, IsSerializable = true};
			BDStatusDataR0.Children.Add(IRunHR0);
			BDStatusDataR0.Children.Add(IRunHIR0);
			BDStatusDataR0.Children.Add(IMessCntR0);
			BDStatusDataR0.Children.Add(IMessCntIR0);

			// Starts at 8, the number of serial sub-blocks built below, so with this default the
			// multiplicity condition of every sub-block holds, up to 7 < 8 for the last one.
			Item<int> BSerialNrMultiplicity = new Item<int> (BDStatusDataR0) {UniqueName = "SerialNrMultiplicity", Name = "SerialNrMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 8, IsSerializable = false};
			BDStatusDataR0.Children.Add((IItem)BSerialNrMultiplicity);

			CSerialNr BSerialNrR0 = new CSerialNr { Name = "SerialNrR0", UniqueName = "SerialNrR0" };
			Item<byte> ISerialNrItemR0 = new Item<byte> (BSerialNrR0) {UniqueName = "SerialNrItemR0", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
			// Sub-block 0 has two conditions: the parent block's IsValid, and a multiplicity above
			// 0.
			BSerialNrR0.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
			BSerialNrR0.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 0 < (int)BSerialNrMultiplicity.Value};
			// A change to this byte's Value raises the multiplicity to at least this block's
			// one-based position and never lowers it; here that is max(1, m).
			ISerialNrItemR0.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(1, (int)BSerialNrMultiplicity.Value); };
			BSerialNrR0.Children.Add((IItem)ISerialNrItemR0);
			BDStatusDataR0.Children.Add(BSerialNrR0);
			{
				// Blocks R1 to R7 repeat the R0 pattern with index k: the condition is k < m, and
				// the change handler sets m to max(k+1, m). For example, with m = 3 a change to R5
				// sets m to 6. Each block sits in its own braces so its local names stay scoped,
				// while the R0 item stays in scope for the adapter below.
				CSerialNr BSerialNrR1 = new CSerialNr { Name = "SerialNrR1", UniqueName = "SerialNrR1" };
				Item<byte> ISerialNrItemR1 = new Item<byte> (BSerialNrR1) {UniqueName = "SerialNrItemR1", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR1.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR1.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 1 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR1.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(2, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR1.Children.Add((IItem)ISerialNrItemR1);
				BDStatusDataR0.Children.Add(BSerialNrR1);
			}
			{
				CSerialNr BSerialNrR2 = new CSerialNr { Name = "SerialNrR2", UniqueName = "SerialNrR2" };
				Item<byte> ISerialNrItemR2 = new Item<byte> (BSerialNrR2) {UniqueName = "SerialNrItemR2", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR2.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR2.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 2 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR2.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(3, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR2.Children.Add((IItem)ISerialNrItemR2);
				BDStatusDataR0.Children.Add(BSerialNrR2);
			}
			{
				CSerialNr BSerialNrR3 = new CSerialNr { Name = "SerialNrR3", UniqueName = "SerialNrR3" };
				Item<byte> ISerialNrItemR3 = new Item<byte> (BSerialNrR3) {UniqueName = "SerialNrItemR3", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR3.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR3.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 3 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR3.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(4, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR3.Children.Add((IItem)ISerialNrItemR3);
				BDStatusDataR0.Children.Add(BSerialNrR3);
			}
			{
				CSerialNr BSerialNrR4 = new CSerialNr { Name = "SerialNrR4", UniqueName = "SerialNrR4" };
				Item<byte> ISerialNrItemR4 = new Item<byte> (BSerialNrR4) {UniqueName = "SerialNrItemR4", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR4.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR4.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 4 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR4.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(5, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR4.Children.Add((IItem)ISerialNrItemR4);
				BDStatusDataR0.Children.Add(BSerialNrR4);
			}
			{
				CSerialNr BSerialNrR5 = new CSerialNr { Name = "SerialNrR5", UniqueName = "SerialNrR5" };
				Item<byte> ISerialNrItemR5 = new Item<byte> (BSerialNrR5) {UniqueName = "SerialNrItemR5", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR5.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR5.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 5 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR5.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(6, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR5.Children.Add((IItem)ISerialNrItemR5);
				BDStatusDataR0.Children.Add(BSerialNrR5);
			}
			{
				CSerialNr BSerialNrR6 = new CSerialNr { Name = "SerialNrR6", UniqueName = "SerialNrR6" };
				Item<byte> ISerialNrItemR6 = new Item<byte> (BSerialNrR6) {UniqueName = "SerialNrItemR6", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR6.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR6.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 6 < (int)BSerialNrMultiplicity.Value};
				ISerialNrItemR6.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(7, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR6.Children.Add((IItem)ISerialNrItemR6);
				BDStatusDataR0.Children.Add(BSerialNrR6);
			}
			{
				CSerialNr BSerialNrR7 = new CSerialNr { Name = "SerialNrR7", UniqueName = "SerialNrR7" };
				Item<byte> ISerialNrItemR7 = new Item<byte> (BSerialNrR7) {UniqueName = "SerialNrItemR7", Name = "SerialNrItem", ValueIsWritable = true, IsSerializable = true};
				BSerialNrR7.Dependencies.Add(new Dependency { Item = BDStatusDataR0, Condition = () => BDStatusDataR0.IsValid });
				BSerialNrR7.DependencyMultiplicity = new Dependency() {Item = BSerialNrMultiplicity, Condition = () => 7 < (int)BSerialNrMultiplicity.Value};
				// Last block: its handler sets m to max(8, m), and its condition 7 < m holds at
				// the default of 8.
				ISerialNrItemR7.PropertyChanged += (s,e) => { if (e.PropertyName == "Value") BSerialNrMultiplicity.Value = Math.Max(8, (int)BSerialNrMultiplicity.Value); };
				BSerialNrR7.Children.Add((IItem)ISerialNrItemR7);
				BDStatusDataR0.Children.Add(BSerialNrR7);
			}

			// A computed string view of the serial bytes. It lists only the R0 item as a
			// dependency, not the other seven.
			ItemAdapter<string> IAdapterSerialNrR0 = new ItemAdapter<string>() {UniqueName = "AdapterSerialNrR0", Name = "AdapterSerialNrR0", GuiLevel = GuiLevelEnum.Customer};
			IAdapterSerialNrR0.Dependencies.Add((IItem)ISerialNrItemR0);
			// Reads the multiplicity m, takes the bytes of the first m CSerialNr blocks in order
			// and hex-encodes them with ToHex. It yields the same bytes as the HelperSerialNr
			// getter.
			IAdapterSerialNrR0.Getter = () => {
				byte[] BSerialNrArray = new byte[BDStatusDataR0.BlockSerialNrMultiplicity];
				for (int i = 0; i < BDStatusDataR0.BlockSerialNrMultiplicity; i++) {
					BSerialNrArray [i] = BDStatusDataR0.BlockSerialNr [i].ItemSerialNrItem;
				}
				return BSerialNrArray.ToHex();
			};
			BDStatusDataR0.Children.Add(IAdapterSerialNrR0);
			#endregion
			// Data casts slot 0 back to CDStatusData, so this slot must hold this block.
			RootBlock[0] = BDStatusDataR0;
			#endregion
		}
		public CDStatusData Data {get {return (CDStatusData)RootBlock[0];}}
		/// <summary>
		/// Typed view over the root block. Its properties search Items and Blocks on every access
		/// and cache nothing.
		/// </summary>
		public class CDStatusData : Block
		{
			/// <summary>
			/// Keeps only the CSerialNr entries of Blocks, in the order Blocks yields them, and
			/// builds a new array on each call.
			/// </summary>
			public CSerialNr [] BlockSerialNr {get {return Blocks.Where(b => b is CSerialNr).Select(o => o as CSerialNr).ToArray();}}
			/// <summary>
			/// Uses an exact-name match because SerialNrMultiplicity has no uppercase R, so the
			/// R-suffix lookups below would skip it.
			/// </summary>
			public int BlockSerialNrMultiplicity {get {return (int)Items.SingleOrDefault(i => i.UniqueName == "SerialNrMultiplicity").Value;} set{Items.SingleOrDefault(i => i.UniqueName == "SerialNrMultiplicity").Value = value;}}
			/// <summary>
			/// The getter returns the first m serial bytes, with m read from the multiplicity item.
			/// BlockSerialNr is rebuilt on each pass of the loop.
			/// </summary>
			public byte [] HelperSerialNr {
				get {
					byte [] BSerialNrArray = new byte[BlockSerialNrMultiplicity];
					for (int i = 0; i < BlockSerialNrMultiplicity; i++) {
						BSerialNrArray [i] = BlockSerialNr [i].ItemSerialNrItem;
					} 
					return BSerialNrArray;
				}
				// Copies the smaller of value.Length and the sub-block count, starting at index 0.
				// A 3-byte array writes R0 to R2 and leaves the rest unchanged, and a 10-byte
				// array writes only the 8 that exist. The writes go through ItemSerialNrItem, so
				// the Value change handlers attached in the constructor can raise the
				// multiplicity.
				set {
					for (int i = 0; i < value.Length && i < BlockSerialNr.Length; i++) {
						BlockSerialNr[i].ItemSerialNrItem = value [i];
					}
				}
			}
			/// <summary>
			/// The part before the last R must equal RunH exactly. RunHIR0 cuts to RunHI, so it
			/// does not match here.
			/// </summary>
			public UInt32 ItemRunH {get {return (UInt32)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RunH").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RunH").Value = value;}}
			public UInt32 ItemRunHI {get {return (UInt32)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RunHI").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RunHI").Value = value;}}
			public Int16 ItemMessCnt {get {return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessCnt").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessCnt").Value = value;}}
			/// <summary>
			/// MessCntIR0 cuts to MessCntI, which keeps it apart from the MessCnt lookup above.
			/// </summary>
			public Int16 ItemMessCntI {get {return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessCntI").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MessCntI").Value = value;}}
			/// <summary>
			/// Finds the adapter item, whose UniqueName AdapterSerialNrR0 cuts to AdapterSerialNr.
			/// </summary>
			public String AdapterSerialNr {get {return (String)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterSerialNr").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterSerialNr").Value = value;}}
		}
		/// <summary>
		/// Holds one serial-number byte. The constructor creates eight of these, each with a single
		/// SerialNrItemRk item.
		/// </summary>
		public class CSerialNr : Block
		{
			/// <summary>
			/// SerialNrItemR3, for example, cuts to SerialNrItem. All eight sub-blocks share this
			/// cut name, so the lookup relies on searching only this block's own Items.
			/// </summary>
			public Byte ItemSerialNrItem {get {return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SerialNrItem").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SerialNrItem").Value = value;}}
		}
	}
}
//eof
