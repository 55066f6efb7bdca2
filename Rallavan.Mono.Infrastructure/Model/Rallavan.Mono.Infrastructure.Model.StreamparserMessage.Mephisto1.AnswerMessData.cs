/*
 * Builds and exposes the field tree for one message type with Id 2. The root block holds a
 * message-type item, six measurement blocks and a run of 28 single-byte blocks. The constructor
 * creates every block and item and links them in parent-child order. It attaches Dependency
 * conditions so that a measurement block applies only when the root is valid and the message-type
 * item holds that block's MessId, and it stores the root in RootBlock[0]. The byte blocks are
 * gated by a shared count item: block i is active while the count exceeds i, and writing block i's
 * byte raises the count to at least i+1. The nested Block subclasses give typed access by
 * searching Items or Blocks by UniqueName on every get and set, so nothing is cached and every
 * accessor depends on the names chosen in the constructor.
 */
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
	/// <summary>
	/// All state of this message lives in the block tree built by the constructor; Data is the
	/// typed way to reach that tree's root.
	/// </summary>
	public class StreamparserMessageMephisto1AnswerMessData : StreamparserMessage
	{
		/// <summary>
		/// Every block and item is a local variable, so the Dependency condition lambdas and
		/// PropertyChanged handlers below capture them by closure. Once the constructor returns,
		/// those closures are the only link between a condition and the object it tests.
		/// </summary>
		public StreamparserMessageMephisto1AnswerMessData()
		{
		    // Id, Name and UniqueName identify the message itself and are separate from the
		    // UniqueName values of the blocks and items below, which the nested accessors search
		    // for.
		    Id = 2;
		    Name = @"AnswerMessData";
		    UniqueName = @"AnswerMessData";
		    // Root block; every other block and item below ends up in its subtree, and it is the
		    // object stored in RootBlock[0] at the end.
		    var BMessDataR0 = new CMessData
		      {
		        Name = @"MessDataR0",
                UniqueName = @"MessDataR0",
		      };
            // Message-type selector whose typed value decides which of the six measurement blocks
            // has its condition met. CMessData.ItemMTyp finds it by the text before the last
            // capital R of MTypR0.
            var MTypR0 = new Item<MessId>(BMessDataR0) { UniqueName = @"MTypR0", Name = @"MTyp", ValueIsWritable = true, IsSerializable = true, };
            // Measurement block for MessId.Full. Its items repeat the item names of the Angle,
            // Pendel and Disto blocks with a Full prefix, so their UniqueNames stay distinct from
            // those blocks' items.
            var BFullR0 = new CFull
		      {
		        Name = @"FullR0",
                UniqueName = @"FullR0",
		      };
            // Each item UniqueName ends in R0; the CFull accessors cut it at the last 'R', so
            // FullDAngleMaxR0 is found as FullDAngleMax.
            var ItemFullR0FullDAngleMax = new Item<int>(BFullR0) { UniqueName = @"FullDAngleMaxR0", Name = @"FullDAngleMax", ValueIsWritable = true, IsSerializable = true, };
            var ItemFullR0FullDAngle = new Item<int>(BFullR0) { UniqueName = @"FullDAngleR0", Name = @"FullDAngle", ValueIsWritable = true, IsSerializable = true, };
            // FullRAngleR0 holds two capital Rs. Cutting at the last one yields FullRAngle, which
            // is why the accessors use LastIndexOf; cutting at the first would yield only Full.
            var ItemFullR0FullRAngle = new Item<double>(BFullR0) { UniqueName = @"FullRAngleR0", Name = @"FullRAngle", ValueIsWritable = true, IsSerializable = true, };
            var ItemFullR0FullDPend = new Item<int>(BFullR0) { UniqueName = @"FullDPendR0", Name = @"FullDPend", ValueIsWritable = true, IsSerializable = true, };
            var ItemFullR0FullRPend = new Item<double>(BFullR0) { UniqueName = @"FullRPendR0", Name = @"FullRPend", ValueIsWritable = true, IsSerializable = true, };
            var ItemFullR0FullRDisto = new Item<double>(BFullR0) { UniqueName = @"FullRDistoR0", Name = @"FullRDisto", ValueIsWritable = true, IsSerializable = true, };
		    // The blocks for Angle, Pendel, Disto, Temp and Vcc follow the same pattern: one Block
		    // subclass instance plus its int and double items, all writable and serializable.
		    var BAngleR0 = new CAngle
		      {
		        Name = @"AngleR0",
                UniqueName = @"AngleR0",
		      };
            var ItemAngleR0DAngleMax = new Item<int>(BAngleR0) { UniqueName = @"DAngleMaxR0", Name = @"DAngleMax", ValueIsWritable = true, IsSerializable = true, };
            var ItemAngleR0DAngle = new Item<int>(BAngleR0) { UniqueName = @"DAngleR0", Name = @"DAngle", ValueIsWritable = true, IsSerializable = true, };
            var ItemAngleR0RAngle = new Item<double>(BAngleR0) { UniqueName = @"RAngleR0", Name = @"RAngle", ValueIsWritable = true, IsSerializable = true, };
		    var BPendelR0 = new CPendel
		      {
		        Name = @"PendelR0",
                UniqueName = @"PendelR0",
		      };
            var ItemPendelR0DPend = new Item<int>(BPendelR0) { UniqueName = @"DPendR0", Name = @"DPend", ValueIsWritable = true, IsSerializable = true, };
            var ItemPendelR0RPend = new Item<double>(BPendelR0) { UniqueName = @"RPendR0", Name = @"RPend", ValueIsWritable = true, IsSerializable = true, };
		    // Disto carries only one item. Its UniqueName RDistoR0 also starts with R, but cutting
		    // at the last 'R' still leaves RDisto.
		    var BDistoR0 = new CDisto
		      {
		        Name = @"DistoR0",
                UniqueName = @"DistoR0",
		      };
            var ItemDistoR0RDisto = new Item<double>(BDistoR0) { UniqueName = @"RDistoR0", Name = @"RDisto", ValueIsWritable = true, IsSerializable = true, };
		    var BTempR0 = new CTemp
		      {
		        Name = @"TempR0",
                UniqueName = @"TempR0",
		      };
            var ItemTempR0DTemp = new Item<int>(BTempR0) { UniqueName = @"DTempR0", Name = @"DTemp", ValueIsWritable = true, IsSerializable = true, };
            var ItemTempR0RTemp = new Item<double>(BTempR0) { UniqueName = @"RTempR0", Name = @"RTemp", ValueIsWritable = true, IsSerializable = true, };
		    var BVccR0 = new CVcc
		      {
		        Name = @"VccR0",
                UniqueName = @"VccR0",
		      };
            var ItemVccR0DVcc = new Item<int>(BVccR0) { UniqueName = @"DVccR0", Name = @"DVcc", ValueIsWritable = true, IsSerializable = true, };
            var ItemVccR0RVcc = new Item<double>(BVccR0) { UniqueName = @"RVccR0", Name = @"RVcc", ValueIsWritable = true, IsSerializable = true, };
		    // First of 28 Cdummy blocks, dummyR0 through dummyR27, each holding one byte item
		    // named dummyByte. Only the UniqueName suffix tells the blocks apart, and CMessData
		    // reaches them by position through Blockdummy rather than by name.
		    var Bdummy0 = new Cdummy
		      {
		        Name = @"dummyR0",
                UniqueName = @"dummyR0",
		      };
            var Idummy0dummyByte = new Item<byte>(Bdummy0) { UniqueName = @"dummyByteR0", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy1 = new Cdummy
		      {
		        Name = @"dummyR1",
                UniqueName = @"dummyR1",
		      };
            var Idummy1dummyByte = new Item<byte>(Bdummy1) { UniqueName = @"dummyByteR1", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy2 = new Cdummy
		      {
		        Name = @"dummyR2",
                UniqueName = @"dummyR2",
		      };
            var Idummy2dummyByte = new Item<byte>(Bdummy2) { UniqueName = @"dummyByteR2", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy3 = new Cdummy
		      {
		        Name = @"dummyR3",
                UniqueName = @"dummyR3",
		      };
            var Idummy3dummyByte = new Item<byte>(Bdummy3) { UniqueName = @"dummyByteR3", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy4 = new Cdummy
		      {
		        Name = @"dummyR4",
                UniqueName = @"dummyR4",
		      };
            var Idummy4dummyByte = new Item<byte>(Bdummy4) { UniqueName = @"dummyByteR4", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy5 = new Cdummy
		      {
		        Name = @"dummyR5",
                UniqueName = @"dummyR5",
		      };
            var Idummy5dummyByte = new Item<byte>(Bdummy5) { UniqueName = @"dummyByteR5", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy6 = new Cdummy
		      {
		        Name = @"dummyR6",
                UniqueName = @"dummyR6",
		      };
            var Idummy6dummyByte = new Item<byte>(Bdummy6) { UniqueName = @"dummyByteR6", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy7 = new Cdummy
		      {
		        Name = @"dummyR7",
                UniqueName = @"dummyR7",
		      };
            var Idummy7dummyByte = new Item<byte>(Bdummy7) { UniqueName = @"dummyByteR7", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy8 = new Cdummy
		      {
		        Name = @"dummyR8",
                UniqueName = @"dummyR8",
		      };
            var Idummy8dummyByte = new Item<byte>(Bdummy8) { UniqueName = @"dummyByteR8", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy9 = new Cdummy
		      {
		        Name = @"dummyR9",
                UniqueName = @"dummyR9",
		      };
            var Idummy9dummyByte = new Item<byte>(Bdummy9) { UniqueName = @"dummyByteR9", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy10 = new Cdummy
		      {
		        Name = @"dummyR10",
                UniqueName = @"dummyR10",
		      };
            var Idummy10dummyByte = new Item<byte>(Bdummy10) { UniqueName = @"dummyByteR10", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy11 = new Cdummy
		      {
		        Name = @"dummyR11",
                UniqueName = @"dummyR11",
		      };
            var Idummy11dummyByte = new Item<byte>(Bdummy11) { UniqueName = @"dummyByteR11", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy12 = new Cdummy
		      {
		        Name = @"dummyR12",
                UniqueName = @"dummyR12",
		      };
            var Idummy12dummyByte = new Item<byte>(Bdummy12) { UniqueName = @"dummyByteR12", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy13 = new Cdummy
		      {
		        Name = @"dummyR13",
                UniqueName = @"dummyR13",
		      };
            var Idummy13dummyByte = new Item<byte>(Bdummy13) { UniqueName = @"dummyByteR13", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy14 = new Cdummy
		      {
		        Name = @"dummyR14",
                UniqueName = @"dummyR14",
		      };
            var Idummy14dummyByte = new Item<byte>(Bdummy14) { UniqueName = @"dummyByteR14", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy15 = new Cdummy
		      {
		        Name = @"dummyR15",
                UniqueName = @"dummyR15",
		      };
            var Idummy15dummyByte = new Item<byte>(Bdummy15) { UniqueName = @"dummyByteR15", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy16 = new Cdummy
		      {
		        Name = @"dummyR16",
                UniqueName = @"dummyR16",
		      };
            var Idummy16dummyByte = new Item<byte>(Bdummy16) { UniqueName = @"dummyByteR16", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy17 = new Cdummy
		      {
		        Name = @"dummyR17",
                UniqueName = @"dummyR17",
		      };
            var Idummy17dummyByte = new Item<byte>(Bdummy17) { UniqueName = @"dummyByteR17", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy18 = new Cdummy
		      {
		        Name = @"dummyR18",
                UniqueName = @"dummyR18",
		      };
            var Idummy18dummyByte = new Item<byte>(Bdummy18) { UniqueName = @"dummyByteR18", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy19 = new Cdummy
		      {
		        Name = @"dummyR19",
                UniqueName = @"dummyR19",
		      };
            var Idummy19dummyByte = new Item<byte>(Bdummy19) { UniqueName = @"dummyByteR19", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy20 = new Cdummy
		      {
		        Name = @"dummyR20",
                UniqueName = @"dummyR20",
		      };
            var Idummy20dummyByte = new Item<byte>(Bdummy20) { UniqueName = @"dummyByteR20", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy21 = new Cdummy
		      {
		        Name = @"dummyR21",
                UniqueName = @"dummyR21",
		      };
            var Idummy21dummyByte = new Item<byte>(Bdummy21) { UniqueName = @"dummyByteR21", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy22 = new Cdummy
		      {
		        Name = @"dummyR22",
                UniqueName = @"dummyR22",
		      };
            var Idummy22dummyByte = new Item<byte>(Bdummy22) { UniqueName = @"dummyByteR22", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy23 = new Cdummy
		      {
		        Name = @"dummyR23",
                UniqueName = @"dummyR23",
		      };
            var Idummy23dummyByte = new Item<byte>(Bdummy23) { UniqueName = @"dummyByteR23", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy24 = new Cdummy
		      {
		        Name = @"dummyR24",
                UniqueName = @"dummyR24",
		      };
            var Idummy24dummyByte = new Item<byte>(Bdummy24) { UniqueName = @"dummyByteR24", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy25 = new Cdummy
		      {
		        Name = @"dummyR25",
                UniqueName = @"dummyR25",
		      };
            var Idummy25dummyByte = new Item<byte>(Bdummy25) { UniqueName = @"dummyByteR25", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy26 = new Cdummy
		      {
		        Name = @"dummyR26",
                UniqueName = @"dummyR26",
		      };
            var Idummy26dummyByte = new Item<byte>(Bdummy26) { UniqueName = @"dummyByteR26", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
		    var Bdummy27 = new Cdummy
		      {
		        Name = @"dummyR27",
                UniqueName = @"dummyR27",
		      };
            var Idummy27dummyByte = new Item<byte>(Bdummy27) { UniqueName = @"dummyByteR27", Name = @"dummyByte", ValueIsWritable = true, IsSerializable = true, };
            // Shared count item for the Cdummy run. It starts at 28, so all byte blocks begin
            // active. Unlike every other item here it is not serializable and is shown only at the
            // Specialist GUI level. Its UniqueName contains no capital R, so the suffix-stripping
            // accessors skip it and only BlockdummyMultiplicity finds it.
            var BdummyMultiplicity = new Item<int>(BMessDataR0)
              {UniqueName = @"dummyMultiplicity", Name = @"dummyMultiplicity", GuiLevel=Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 28, IsSerializable=false};
		    // Children are added in a fixed order: the type selector, the six measurement blocks,
		    // the count item, then dummyR0 to dummyR27.
		    BMessDataR0.Children.Add(MTypR0);
		    BMessDataR0.Children.Add(BFullR0);
		    BMessDataR0.Children.Add(BAngleR0);
		    BMessDataR0.Children.Add(BPendelR0);
		    BMessDataR0.Children.Add(BDistoR0);
		    BMessDataR0.Children.Add(BTempR0);
		    BMessDataR0.Children.Add(BVccR0);
            BMessDataR0.Children.Add(BdummyMultiplicity);
		    // The Cdummy blocks are added in suffix order. Their position among the Cdummy entries
		    // is then the same number used in each block's multiplicity condition and change
		    // handler below, which Blockdummy and Helperdummy rely on when indexing.
		    BMessDataR0.Children.Add(Bdummy0);
		    BMessDataR0.Children.Add(Bdummy1);
		    BMessDataR0.Children.Add(Bdummy2);
		    BMessDataR0.Children.Add(Bdummy3);
		    BMessDataR0.Children.Add(Bdummy4);
		    BMessDataR0.Children.Add(Bdummy5);
		    BMessDataR0.Children.Add(Bdummy6);
		    BMessDataR0.Children.Add(Bdummy7);
		    BMessDataR0.Children.Add(Bdummy8);
		    BMessDataR0.Children.Add(Bdummy9);
		    BMessDataR0.Children.Add(Bdummy10);
		    BMessDataR0.Children.Add(Bdummy11);
		    BMessDataR0.Children.Add(Bdummy12);
		    BMessDataR0.Children.Add(Bdummy13);
		    BMessDataR0.Children.Add(Bdummy14);
		    BMessDataR0.Children.Add(Bdummy15);
		    BMessDataR0.Children.Add(Bdummy16);
		    BMessDataR0.Children.Add(Bdummy17);
		    BMessDataR0.Children.Add(Bdummy18);
		    BMessDataR0.Children.Add(Bdummy19);
		    BMessDataR0.Children.Add(Bdummy20);
		    BMessDataR0.Children.Add(Bdummy21);
		    BMessDataR0.Children.Add(Bdummy22);
		    BMessDataR0.Children.Add(Bdummy23);
		    BMessDataR0.Children.Add(Bdummy24);
		    BMessDataR0.Children.Add(Bdummy25);
		    BMessDataR0.Children.Add(Bdummy26);
		    BMessDataR0.Children.Add(Bdummy27);
            // Each measurement block gets two conditions: the root must be valid and the selector
            // must hold this block's MessId. Both are lambdas, so they read the current values
            // whenever a consumer checks them, not the values at construction time.
            BFullR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            // Each of the six measurement blocks tests a different MessId member, so setting the
            // selector chooses which block's second condition holds.
            BFullR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Full });
		    // The CFull accessors search by name, so they do not depend on the order in which
		    // these items are added.
		    BFullR0.Children.Add(ItemFullR0FullDAngleMax);
		    BFullR0.Children.Add(ItemFullR0FullDAngle);
		    BFullR0.Children.Add(ItemFullR0FullRAngle);
		    BFullR0.Children.Add(ItemFullR0FullDPend);
		    BFullR0.Children.Add(ItemFullR0FullRPend);
		    BFullR0.Children.Add(ItemFullR0FullRDisto);
            // Same pair of conditions as FullR0, keyed to MessId.Angle.
            BAngleR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            BAngleR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Angle });
		    BAngleR0.Children.Add(ItemAngleR0DAngleMax);
		    BAngleR0.Children.Add(ItemAngleR0DAngle);
		    BAngleR0.Children.Add(ItemAngleR0RAngle);
            // Keyed to MessId.Pend. CMessData.BlockPendel finds this block by its UniqueName
            // PendelR0.
            BPendelR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            BPendelR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Pend });
		    BPendelR0.Children.Add(ItemPendelR0DPend);
		    BPendelR0.Children.Add(ItemPendelR0RPend);
            // Keyed to MessId.Disto; the block has a single child item.
            BDistoR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            BDistoR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Disto });
		    BDistoR0.Children.Add(ItemDistoR0RDisto);
            // Keyed to MessId.Temp.
            BTempR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            BTempR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Temp });
		    BTempR0.Children.Add(ItemTempR0DTemp);
		    BTempR0.Children.Add(ItemTempR0RTemp);
            // Keyed to MessId.Vcc, the last of the six measurement blocks.
            BVccR0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            BVccR0.Dependencies.Add(new Dependency { Item = MTypR0, Condition = () => MTypR0.ValueTyped == MessId.Vcc });
		    BVccR0.Children.Add(ItemVccR0DVcc);
		    BVccR0.Children.Add(ItemVccR0RVcc);
            // Each Cdummy block keeps the root-valid condition but has no message-type condition,
            // so it applies whatever MessId is selected. Whether it is active depends instead on
            // DependencyMultiplicity.
            Bdummy0.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            // Block 0 needs a count of at least 1. The rule for every index i up to 27 is i <
            // count. With the initial 28 all blocks pass, with 3 only dummyR0 to dummyR2 pass, and
            // with 0 none do.
            Bdummy0.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 0 < (int)BdummyMultiplicity.Value };
            // When this byte's Value is reported changed, the count is raised to at least 1 and
            // never lowered. Math.Max keeps a larger count intact, so a count of 5 stays 5.
            Idummy0dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(1, (int)BdummyMultiplicity.Value); } };
		    Bdummy0.Children.Add(Idummy0dummyByte);
            Bdummy1.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy1.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 1 < (int)BdummyMultiplicity.Value };
            // For index 1 the floor is 2. Writing dummyR1's byte while the count is 0 sets the
            // count to 2, which also activates dummyR0, so the active run still starts at index 0
            // without gaps.
            Idummy1dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(2, (int)BdummyMultiplicity.Value); } };
		    Bdummy1.Children.Add(Idummy1dummyByte);
            Bdummy2.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy2.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 2 < (int)BdummyMultiplicity.Value };
            Idummy2dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(3, (int)BdummyMultiplicity.Value); } };
		    Bdummy2.Children.Add(Idummy2dummyByte);
            Bdummy3.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy3.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 3 < (int)BdummyMultiplicity.Value };
            Idummy3dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(4, (int)BdummyMultiplicity.Value); } };
		    Bdummy3.Children.Add(Idummy3dummyByte);
            Bdummy4.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy4.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 4 < (int)BdummyMultiplicity.Value };
            // The handler for index i always uses i + 1 as its floor, so the block just written
            // passes its own condition i < count. For index 4 the floor is 5, and 4 < 5 holds.
            Idummy4dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(5, (int)BdummyMultiplicity.Value); } };
		    Bdummy4.Children.Add(Idummy4dummyByte);
            Bdummy5.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy5.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 5 < (int)BdummyMultiplicity.Value };
            Idummy5dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(6, (int)BdummyMultiplicity.Value); } };
		    Bdummy5.Children.Add(Idummy5dummyByte);
            Bdummy6.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy6.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 6 < (int)BdummyMultiplicity.Value };
            Idummy6dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(7, (int)BdummyMultiplicity.Value); } };
		    Bdummy6.Children.Add(Idummy6dummyByte);
            Bdummy7.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy7.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 7 < (int)BdummyMultiplicity.Value };
            Idummy7dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(8, (int)BdummyMultiplicity.Value); } };
		    Bdummy7.Children.Add(Idummy7dummyByte);
            Bdummy8.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy8.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 8 < (int)BdummyMultiplicity.Value };
            Idummy8dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(9, (int)BdummyMultiplicity.Value); } };
		    Bdummy8.Children.Add(Idummy8dummyByte);
            Bdummy9.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy9.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 9 < (int)BdummyMultiplicity.Value };
            Idummy9dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(10, (int)BdummyMultiplicity.Value); } };
		    Bdummy9.Children.Add(Idummy9dummyByte);
            Bdummy10.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy10.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 10 < (int)BdummyMultiplicity.Value };
            Idummy10dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(11, (int)BdummyMultiplicity.Value); } };
		    Bdummy10.Children.Add(Idummy10dummyByte);
            Bdummy11.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy11.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 11 < (int)BdummyMultiplicity.Value };
            Idummy11dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(12, (int)BdummyMultiplicity.Value); } };
		    Bdummy11.Children.Add(Idummy11dummyByte);
            Bdummy12.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy12.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 12 < (int)BdummyMultiplicity.Value };
            Idummy12dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(13, (int)BdummyMultiplicity.Value); } };
		    Bdummy12.Children.Add(Idummy12dummyByte);
            Bdummy13.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy13.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 13 < (int)BdummyMultiplicity.Value };
            Idummy13dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(14, (int)BdummyMultiplicity.Value); } };
		    Bdummy13.Children.Add(Idummy13dummyByte);
            Bdummy14.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy14.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 14 < (int)BdummyMultiplicity.Value };
            Idummy14dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(15, (int)BdummyMultiplicity.Value); } };
		    Bdummy14.Children.Add(Idummy14dummyByte);
            Bdummy15.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy15.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 15 < (int)BdummyMultiplicity.Value };
            Idummy15dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(16, (int)BdummyMultiplicity.Value); } };
		    Bdummy15.Children.Add(Idummy15dummyByte);
            Bdummy16.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy16.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 16 < (int)BdummyMultiplicity.Value };
            Idummy16dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(17, (int)BdummyMultiplicity.Value); } };
		    Bdummy16.Children.Add(Idummy16dummyByte);
            Bdummy17.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy17.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 17 < (int)BdummyMultiplicity.Value };
            Idummy17dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(18, (int)BdummyMultiplicity.Value); } };
		    Bdummy17.Children.Add(Idummy17dummyByte);
            Bdummy18.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy18.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 18 < (int)BdummyMultiplicity.Value };
            Idummy18dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(19, (int)BdummyMultiplicity.Value); } };
		    Bdummy18.Children.Add(Idummy18dummyByte);
            Bdummy19.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy19.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 19 < (int)BdummyMultiplicity.Value };
            Idummy19dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(20, (int)BdummyMultiplicity.Value); } };
		    Bdummy19.Children.Add(Idummy19dummyByte);
            Bdummy20.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy20.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 20 < (int)BdummyMultiplicity.Value };
            Idummy20dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(21, (int)BdummyMultiplicity.Value); } };
		    Bdummy20.Children.Add(Idummy20dummyByte);
            Bdummy21.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy21.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 21 < (int)BdummyMultiplicity.Value };
            Idummy21dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(22, (int)BdummyMultiplicity.Value); } };
		    Bdummy21.Children.Add(Idummy21dummyByte);
            Bdummy22.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy22.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 22 < (int)BdummyMultiplicity.Value };
            Idummy22dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(23, (int)BdummyMultiplicity.Value); } };
		    Bdummy22.Children.Add(Idummy22dummyByte);
            Bdummy23.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy23.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 23 < (int)BdummyMultiplicity.Value };
            Idummy23dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(24, (int)BdummyMultiplicity.Value); } };
		    Bdummy23.Children.Add(Idummy23dummyByte);
            Bdummy24.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy24.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 24 < (int)BdummyMultiplicity.Value };
            Idummy24dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(25, (int)BdummyMultiplicity.Value); } };
		    Bdummy24.Children.Add(Idummy24dummyByte);
            Bdummy25.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy25.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 25 < (int)BdummyMultiplicity.Value };
            Idummy25dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(26, (int)BdummyMultiplicity.Value); } };
		    Bdummy25.Children.Add(Idummy25dummyByte);
            Bdummy26.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            Bdummy26.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 26 < (int)BdummyMultiplicity.Value };
            Idummy26dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(27, (int)BdummyMultiplicity.Value); } };
		    Bdummy26.Children.Add(Idummy26dummyByte);
            Bdummy27.Dependencies.Add(new Dependency { Item = BMessDataR0, Condition = () => BMessDataR0.IsValid });
            // The last condition, 27 < count, holds only when the count is 28 or more, and 28 is
            // the initial value.
            Bdummy27.DependencyMultiplicity = new Dependency { Item = BdummyMultiplicity, Condition = () => 27 < (int)BdummyMultiplicity.Value };
            // Writing the last byte lifts the count to at least 28, the number of Cdummy blocks,
            // so every byte block becomes active again.
            Idummy27dummyByte.PropertyChanged += (s, e) => { if (e.PropertyName == @"Value") { BdummyMultiplicity.Value = Math.Max(28, (int)BdummyMultiplicity.Value); } };
		    Bdummy27.Children.Add(Idummy27dummyByte);
			// The root goes into slot 0 of RootBlock, where Data reads it back with a cast, so the
			// object in that slot has to remain a CMessData.
			RootBlock[0] = BMessDataR0; 
		}
		
		/// <summary>
		/// Typed view of the root block; it holds no state of its own and repeats the cast on every
		/// access.
		/// </summary>
		public CMessData Data
        {
            get
            {
                // Throws InvalidCastException if slot 0 holds an object that is not a CMessData.
                return (CMessData)RootBlock[0];
            }
        }
		
	    /// <summary>
	    /// Root block type. Its accessors search Blocks and Items on every call, so they always
	    /// reflect the tree's current contents.
	    /// </summary>
	    public class CMessData: Block
	    {
	        public CFull BlockFull
	        {
	            // SingleOrDefault returns null when no block has this UniqueName, and the cast of
	            // null is null, so the caller gets null. It throws if two blocks share the name,
	            // and the cast throws if the matching block has another type.
	            get { return (CFull)Blocks.SingleOrDefault(b => b.UniqueName == @"FullR0"); }
	        }
	        public CAngle BlockAngle
	        {
	            get { return (CAngle)Blocks.SingleOrDefault(b => b.UniqueName == @"AngleR0"); }
	        }
	        public CPendel BlockPendel
	        {
	            get { return (CPendel)Blocks.SingleOrDefault(b => b.UniqueName == @"PendelR0"); }
	        }
	        public CDisto BlockDisto
	        {
	            get { return (CDisto)Blocks.SingleOrDefault(b => b.UniqueName == @"DistoR0"); }
	        }
	        public CTemp BlockTemp
	        {
	            get { return (CTemp)Blocks.SingleOrDefault(b => b.UniqueName == @"TempR0"); }
	        }
	        public CVcc BlockVcc
	        {
	            get { return (CVcc)Blocks.SingleOrDefault(b => b.UniqueName == @"VccR0"); }
	        }
            /// <summary>
            /// Collects all Cdummy sub-blocks in the order Blocks yields them and builds a new
            /// array on each get, so code that reads it inside a loop rebuilds it on every pass.
            /// </summary>
            public Cdummy[] Blockdummy
            {
                // Filtering by type rather than by name means indices count Cdummy blocks only;
                // the measurement blocks and the count item take no index here.
                get { return (Blocks.Where(b=>b is Cdummy)).Select(o=>(Cdummy)o).ToArray(); }
            }
            /// <summary>
            /// The count item sits directly in the root's Items and is matched by exact UniqueName.
            /// If it is missing, SingleOrDefault gives null and both get and set throw
            /// NullReferenceException.
            /// </summary>
            public int BlockdummyMultiplicity
            {
                get { return (int)Items.SingleOrDefault(i => i.UniqueName == @"dummyMultiplicity").Value; }
                // Setting the count writes no byte. It only changes which Cdummy blocks pass their
                // DependencyMultiplicity condition, and it can lower the count, which the byte
                // handlers never do.
                set { Items.SingleOrDefault(i => i.UniqueName == @"dummyMultiplicity").Value = value; }
            }
            /// <summary>
            /// Presents the bytes of the active Cdummy run as one array, with index i mapped to the
            /// i-th Cdummy block.
            /// </summary>
            public byte[] Helperdummy
            {
                get
                { 
                    // The length is the current count, not the number of blocks, so a count of 3
                    // yields three bytes from dummyR0 to dummyR2. The count must lie between 0 and
                    // the number of Cdummy blocks: a larger value indexes past Blockdummy and a
                    // negative one fails the allocation.
                    byte[] result = new byte[BlockdummyMultiplicity];
                    // The bound and Blockdummy are evaluated again on every pass. With a count of
                    // 28 the getter reads the count 30 times and builds the Blockdummy array 28
                    // times.
                    for (int i = 0; i < BlockdummyMultiplicity; i++)
                    {
                        result[i] = Blockdummy[i].ItemdummyByte;
                    }
                    return result;
                }
                set
                {
                    // Copies the smaller of value.Length and the number of Cdummy blocks. A
                    // 40-byte array writes the first 28 bytes and drops the rest, and a 2-byte
                    // array writes dummyR0 and dummyR1 and leaves the others unchanged. The count
                    // is never lowered here.
                    for (int i = 0; i < value.Length && i < Blockdummy.Length; i++)
                    {
                        // Each write goes through Cdummy.ItemdummyByte and sets that item's Value.
                        // When the change is reported, the handler wired in the constructor lifts
                        // the count to at least i + 1, so after the loop the count covers the
                        // highest index written.
                        Blockdummy[i].ItemdummyByte = value[i];
                    }
                }
            }
	        /// <summary>
	        /// Reads and writes the selector that the six measurement blocks' conditions compare
	        /// against; changing it switches which block has its type condition met.
	        /// </summary>
	        public MessId ItemMTyp
	        {
	            // Matches on the text before the last capital R: for MTypR0, LastIndexOf('R') is 4
	            // and Substring(0, 4) is MTyp. The Contains test comes first because a name
	            // without 'R', such as dummyMultiplicity, would give -1 and make Substring throw.
	            // If nothing matches, reading Value on null throws.
	            get { return (MessId)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"MTyp").Value; }
                // The setter repeats the same search, so a missing or duplicated MTyp item fails
                // here just as it does in the getter.
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"MTyp").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Typed accessors for the Full block. Each accessor strips the R suffix and then compares
	    /// for equality, so FullDAngleR0 matches FullDAngle and FullDAngleMaxR0 matches only
	    /// FullDAngleMax.
	    /// </summary>
	    public class CFull: Block
	    {
	        public int ItemFullDAngleMax
	        {
	            // Comparing the whole stripped name, not a prefix, keeps FullDAngleMax and
	            // FullDAngle apart even though one name starts with the other.
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDAngleMax").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDAngleMax").Value = value; }
	        }
	        public int ItemFullDAngle
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDAngle").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDAngle").Value = value; }
	        }
	        public double ItemFullRAngle
	        {
	            // In FullRAngleR0 the last 'R' is at index 10, which leaves FullRAngle; the R
	            // inside the name does not affect the match.
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRAngle").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRAngle").Value = value; }
	        }
	        public int ItemFullDPend
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDPend").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullDPend").Value = value; }
	        }
	        public double ItemFullRPend
	        {
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRPend").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRPend").Value = value; }
	        }
	        public double ItemFullRDisto
	        {
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRDisto").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"FullRDisto").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Accessors for the Angle block. Its stripped names DAngleMax, DAngle and RAngle differ
	    /// from the Full block's FullDAngleMax, FullDAngle and FullRAngle, so the two blocks never
	    /// match each other's items.
	    /// </summary>
	    public class CAngle: Block
	    {
	        public int ItemDAngleMax
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DAngleMax").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DAngleMax").Value = value; }
	        }
	        public int ItemDAngle
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DAngle").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DAngle").Value = value; }
	        }
	        public double ItemRAngle
	        {
	            // In RAngleR0 the last 'R' is at index 6, so the stripped name is RAngle and the
	            // leading R stays part of it.
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RAngle").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RAngle").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Accessors for the block keyed to MessId.Pend, reading its int DPend and double RPend
	    /// items.
	    /// </summary>
	    public class CPendel: Block
	    {
	        public int ItemDPend
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DPend").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DPend").Value = value; }
	        }
	        public double ItemRPend
	        {
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RPend").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RPend").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Accessor for the single item of the Disto block.
	    /// </summary>
	    public class CDisto: Block
	    {
	        public double ItemRDisto
	        {
	            // In RDistoR0 the last 'R' is at index 6, leaving RDisto, so a name that itself
	            // begins with R still matches.
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RDisto").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RDisto").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Accessors for the Temp block's int DTemp and double RTemp items; a missing item makes
	    /// either getter throw on a null result.
	    /// </summary>
	    public class CTemp: Block
	    {
	        public int ItemDTemp
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DTemp").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DTemp").Value = value; }
	        }
	        public double ItemRTemp
	        {
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RTemp").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RTemp").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// Accessors for the Vcc block's int DVcc and double RVcc items, using the same
	    /// suffix-stripping search as the other blocks.
	    /// </summary>
	    public class CVcc: Block
	    {
	        public int ItemDVcc
	        {
	            get { return (int)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DVcc").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"DVcc").Value = value; }
	        }
	        public double ItemRVcc
	        {
	            get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RVcc").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"RVcc").Value = value; }
	        }
	    };
	    
	    /// <summary>
	    /// One element of the byte run. Every Cdummy holds an item named dummyByte, and the
	    /// accessor searches only this block's own Items, so the shared name causes no clash
	    /// between blocks.
	    /// </summary>
	    public class Cdummy: Block
	    {
	        public byte ItemdummyByte
	        {
	            // In dummyByteR12 the last 'R' is at index 9, leaving dummyByte, so the same
	            // accessor works for every suffix from R0 to R27, including two-digit ones.
	            get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"dummyByte").Value; }
                // Writing here sets the byte item's Value. The constructor's handler on that item
                // then lifts the shared count in the root block, so writing a block outside the
                // active run brings it, and every block before it, back into the run.
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == @"dummyByte").Value = value; }
	        }
	    };
	}
}
