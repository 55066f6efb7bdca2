/*
 * Builds a fixed message definition with Id 19. The definition is a tree: one root block holding
 * eight writable, serializable scalar items, a non-serializable count item, and twenty-six child
 * blocks of one UInt16 item each. The constructor creates every node, links each one under its
 * parent, and gives each child block two conditions: the root block's IsValid, and the count
 * exceeding that block's index. Handlers on the child items lift the count whenever a changed
 * Value sits at or past it. The nested classes expose the tree through typed properties that find
 * items by UniqueName, and HelperDummyBlock copies the child values to and from a UInt16 array
 * sized by the count.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
  using Rallavan.Mono.Infrastructure;
  using Rallavan.Mono.Infrastructure.Interfaces;
  using System;
  using System.Linq;
  
  /// <summary>
  /// Id, Name, UniqueName and RootBlock are assigned here but declared in StreamparserMessage.
  /// Everything this class adds is built in its constructor, so a new instance already holds the
  /// full tree, with the count starting at 26.
  /// </summary>
  public class StreamparserMessageMephisto1CommandWriteEepromData : StreamparserMessage
  {
    /// <summary>
    /// Each node must exist before the Add calls and before the lambdas that capture it. The root
    /// block is stored in RootBlock[0] as the very last step, after every link, condition and
    /// handler is in place.
    /// </summary>
    public StreamparserMessageMephisto1CommandWriteEepromData()
    {
      {
        // The identity values are constants, so every instance of this class reports the same Id,
        // Name and UniqueName.
        Id = 19;
        Name = "CommandWriteEepromData";
        UniqueName = "CommandWriteEepromData";
        // The root block of the tree. The eight scalar items, the count item and all 26 child
        // blocks are attached under it, and both Data and the CWriteEepromData accessors read
        // through it.
        CWriteEepromData BWriteEepromDataR0 = new CWriteEepromData() { Name = "WriteEepromDataR0", UniqueName="WriteEepromDataR0"};
        // Each item receives its parent block in the constructor and is still added to that
        // block's Children further down. The UniqueName carries an R0 suffix that the typed
        // accessors cut off again at the last 'R'. Code is the only uint item, which is why
        // ItemCode casts to UInt32 while the other seven accessors cast to Int16.
        var ICodeR0 = new Item<uint>(BWriteEepromDataR0) { UniqueName="CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };
        var IVersionR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="VersionR0", Name = "Version", ValueIsWritable = true, IsSerializable = true };
        var IBoardModifyR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="BoardModifyR0", Name = "BoardModify", ValueIsWritable = true, IsSerializable = true };
        var ISpannmassEnableR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="SpannmassEnableR0", Name = "SpannmassEnable", ValueIsWritable = true, IsSerializable = true };
        var INominalEnableR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="NominalEnableR0", Name = "NominalEnable", ValueIsWritable = true, IsSerializable = true };
        var IRgEnableR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="RgEnableR0", Name = "RgEnable", ValueIsWritable = true, IsSerializable = true };
        var IZollEnableR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="ZollEnableR0", Name = "ZollEnable", ValueIsWritable = true, IsSerializable = true };
        var IPalasNominalR0 = new Item<Int16>(BWriteEepromDataR0) { UniqueName="PalasNominalR0", Name = "PalasNominal", ValueIsWritable = true, IsSerializable = true };
        // Block Rk and item Rk form a pair for k from 0 to 25. The suffix k is also the index used
        // by that pair's multiplicity condition and its item handler below.
        CDummyBlock BDummyBlockR0 = new CDummyBlock() { Name = "DummyBlockR0", UniqueName="DummyBlockR0"};
        // Every child item shares the Name DummyByte, so only the UniqueName, DummyByteR0 through
        // DummyByteR25, tells them apart.
        var IDummyByteR0 = new Item<UInt16>(BDummyBlockR0) { UniqueName="DummyByteR0", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR1 = new CDummyBlock() { Name = "DummyBlockR1", UniqueName="DummyBlockR1"};
        var IDummyByteR1 = new Item<UInt16>(BDummyBlockR1) { UniqueName="DummyByteR1", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR2 = new CDummyBlock() { Name = "DummyBlockR2", UniqueName="DummyBlockR2"};
        var IDummyByteR2 = new Item<UInt16>(BDummyBlockR2) { UniqueName="DummyByteR2", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR3 = new CDummyBlock() { Name = "DummyBlockR3", UniqueName="DummyBlockR3"};
        var IDummyByteR3 = new Item<UInt16>(BDummyBlockR3) { UniqueName="DummyByteR3", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR4 = new CDummyBlock() { Name = "DummyBlockR4", UniqueName="DummyBlockR4"};
        var IDummyByteR4 = new Item<UInt16>(BDummyBlockR4) { UniqueName="DummyByteR4", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR5 = new CDummyBlock() { Name = "DummyBlockR5", UniqueName="DummyBlockR5"};
        var IDummyByteR5 = new Item<UInt16>(BDummyBlockR5) { UniqueName="DummyByteR5", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR6 = new CDummyBlock() { Name = "DummyBlockR6", UniqueName="DummyBlockR6"};
        var IDummyByteR6 = new Item<UInt16>(BDummyBlockR6) { UniqueName="DummyByteR6", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR7 = new CDummyBlock() { Name = "DummyBlockR7", UniqueName="DummyBlockR7"};
        var IDummyByteR7 = new Item<UInt16>(BDummyBlockR7) { UniqueName="DummyByteR7", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR8 = new CDummyBlock() { Name = "DummyBlockR8", UniqueName="DummyBlockR8"};
        var IDummyByteR8 = new Item<UInt16>(BDummyBlockR8) { UniqueName="DummyByteR8", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR9 = new CDummyBlock() { Name = "DummyBlockR9", UniqueName="DummyBlockR9"};
        var IDummyByteR9 = new Item<UInt16>(BDummyBlockR9) { UniqueName="DummyByteR9", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR10 = new CDummyBlock() { Name = "DummyBlockR10", UniqueName="DummyBlockR10"};
        var IDummyByteR10 = new Item<UInt16>(BDummyBlockR10) { UniqueName="DummyByteR10", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR11 = new CDummyBlock() { Name = "DummyBlockR11", UniqueName="DummyBlockR11"};
        var IDummyByteR11 = new Item<UInt16>(BDummyBlockR11) { UniqueName="DummyByteR11", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR12 = new CDummyBlock() { Name = "DummyBlockR12", UniqueName="DummyBlockR12"};
        var IDummyByteR12 = new Item<UInt16>(BDummyBlockR12) { UniqueName="DummyByteR12", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR13 = new CDummyBlock() { Name = "DummyBlockR13", UniqueName="DummyBlockR13"};
        var IDummyByteR13 = new Item<UInt16>(BDummyBlockR13) { UniqueName="DummyByteR13", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR14 = new CDummyBlock() { Name = "DummyBlockR14", UniqueName="DummyBlockR14"};
        var IDummyByteR14 = new Item<UInt16>(BDummyBlockR14) { UniqueName="DummyByteR14", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR15 = new CDummyBlock() { Name = "DummyBlockR15", UniqueName="DummyBlockR15"};
        var IDummyByteR15 = new Item<UInt16>(BDummyBlockR15) { UniqueName="DummyByteR15", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR16 = new CDummyBlock() { Name = "DummyBlockR16", UniqueName="DummyBlockR16"};
        var IDummyByteR16 = new Item<UInt16>(BDummyBlockR16) { UniqueName="DummyByteR16", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR17 = new CDummyBlock() { Name = "DummyBlockR17", UniqueName="DummyBlockR17"};
        var IDummyByteR17 = new Item<UInt16>(BDummyBlockR17) { UniqueName="DummyByteR17", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR18 = new CDummyBlock() { Name = "DummyBlockR18", UniqueName="DummyBlockR18"};
        var IDummyByteR18 = new Item<UInt16>(BDummyBlockR18) { UniqueName="DummyByteR18", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR19 = new CDummyBlock() { Name = "DummyBlockR19", UniqueName="DummyBlockR19"};
        var IDummyByteR19 = new Item<UInt16>(BDummyBlockR19) { UniqueName="DummyByteR19", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR20 = new CDummyBlock() { Name = "DummyBlockR20", UniqueName="DummyBlockR20"};
        var IDummyByteR20 = new Item<UInt16>(BDummyBlockR20) { UniqueName="DummyByteR20", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR21 = new CDummyBlock() { Name = "DummyBlockR21", UniqueName="DummyBlockR21"};
        var IDummyByteR21 = new Item<UInt16>(BDummyBlockR21) { UniqueName="DummyByteR21", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR22 = new CDummyBlock() { Name = "DummyBlockR22", UniqueName="DummyBlockR22"};
        var IDummyByteR22 = new Item<UInt16>(BDummyBlockR22) { UniqueName="DummyByteR22", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR23 = new CDummyBlock() { Name = "DummyBlockR23", UniqueName="DummyBlockR23"};
        var IDummyByteR23 = new Item<UInt16>(BDummyBlockR23) { UniqueName="DummyByteR23", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR24 = new CDummyBlock() { Name = "DummyBlockR24", UniqueName="DummyBlockR24"};
        var IDummyByteR24 = new Item<UInt16>(BDummyBlockR24) { UniqueName="DummyByteR24", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        CDummyBlock BDummyBlockR25 = new CDummyBlock() { Name = "DummyBlockR25", UniqueName="DummyBlockR25"};
        var IDummyByteR25 = new Item<UInt16>(BDummyBlockR25) { UniqueName="DummyByteR25", Name = "DummyByte", ValueIsWritable = true, IsSerializable = true };
        
        // Holds the number of active child blocks as an int, starting at 26 so that all child
        // blocks pass their multiplicity conditions on a new instance. Unlike the other items it
        // has IsSerializable false, and its GuiLevel is Specialist. Every block's
        // DependencyMultiplicity condition reads it, and every item handler may raise it.
        var BDummyBlockMultiplicity = new Item<int>(BWriteEepromDataR0) { UniqueName = "DummyBlockMultiplicity", Name = "DummyBlockMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 26, IsSerializable = false };
        
        // Children are added in a fixed sequence: Code, the seven Int16 items, the count, then
        // blocks R0 through R25. Keep this sequence stable when adding fields, because the
        // Children order is the only field ordering this constructor supplies.
        BWriteEepromDataR0.Children.Add(ICodeR0);
        BWriteEepromDataR0.Children.Add(IVersionR0);
        BWriteEepromDataR0.Children.Add(IBoardModifyR0);
        BWriteEepromDataR0.Children.Add(ISpannmassEnableR0);
        BWriteEepromDataR0.Children.Add(INominalEnableR0);
        BWriteEepromDataR0.Children.Add(IRgEnableR0);
        BWriteEepromDataR0.Children.Add(IZollEnableR0);
        BWriteEepromDataR0.Children.Add(IPalasNominalR0);
        // BlockDummyBlockMultiplicity looks up this item by UniqueName among the root's Items, so
        // it has to stay attached to the root block.
        BWriteEepromDataR0.Children.Add(BDummyBlockMultiplicity);
        // The child blocks are added in index order. HelperDummyBlock pairs array element i with
        // element i of BlockDummyBlock, so the block order decides which slot each array element
        // maps to.
        BWriteEepromDataR0.Children.Add(BDummyBlockR0);
        BWriteEepromDataR0.Children.Add(BDummyBlockR1);
        BWriteEepromDataR0.Children.Add(BDummyBlockR2);
        BWriteEepromDataR0.Children.Add(BDummyBlockR3);
        BWriteEepromDataR0.Children.Add(BDummyBlockR4);
        BWriteEepromDataR0.Children.Add(BDummyBlockR5);
        BWriteEepromDataR0.Children.Add(BDummyBlockR6);
        BWriteEepromDataR0.Children.Add(BDummyBlockR7);
        BWriteEepromDataR0.Children.Add(BDummyBlockR8);
        BWriteEepromDataR0.Children.Add(BDummyBlockR9);
        BWriteEepromDataR0.Children.Add(BDummyBlockR10);
        BWriteEepromDataR0.Children.Add(BDummyBlockR11);
        BWriteEepromDataR0.Children.Add(BDummyBlockR12);
        BWriteEepromDataR0.Children.Add(BDummyBlockR13);
        BWriteEepromDataR0.Children.Add(BDummyBlockR14);
        BWriteEepromDataR0.Children.Add(BDummyBlockR15);
        BWriteEepromDataR0.Children.Add(BDummyBlockR16);
        BWriteEepromDataR0.Children.Add(BDummyBlockR17);
        BWriteEepromDataR0.Children.Add(BDummyBlockR18);
        BWriteEepromDataR0.Children.Add(BDummyBlockR19);
        BWriteEepromDataR0.Children.Add(BDummyBlockR20);
        BWriteEepromDataR0.Children.Add(BDummyBlockR21);
        BWriteEepromDataR0.Children.Add(BDummyBlockR22);
        BWriteEepromDataR0.Children.Add(BDummyBlockR23);
        BWriteEepromDataR0.Children.Add(BDummyBlockR24);
        BWriteEepromDataR0.Children.Add(BDummyBlockR25);
        
        // Makes block R0 conditional on the root block. The lambda captures the block variable
        // rather than a stored result, so the root's IsValid is tested afresh each time the
        // condition is evaluated.
        BDummyBlockR0.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        // The multiplicity condition for block k is count > k, so block k passes when the count is
        // at least k + 1. With the count at 3, blocks R0, R1 and R2 pass and R3 onward fail. With
        // the count at 0 none pass, and at the default of 26 all pass.
        BDummyBlockR0.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 0; } };
        // A change to item k raises the count to at least k + 1 and never lowers it. With the
        // count at 2, a change to item R0 gives Math.Max(1, 2), which keeps 2. A change to item R4
        // gives Math.Max(5, 2) = 5, which also makes blocks R2 through R4 pass. Only events whose
        // PropertyName is "Value" are handled.
        IDummyByteR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(1, (int)BDummyBlockMultiplicity.Value); } };
        // The item is attached after its handler is registered. The same four steps repeat for
        // blocks R1 to R25, with the block's index in place of 0.
        BDummyBlockR0.Children.Add(IDummyByteR0);
        BDummyBlockR1.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR1.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 1; } };
        IDummyByteR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(2, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR1.Children.Add(IDummyByteR1);
        BDummyBlockR2.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR2.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 2; } };
        IDummyByteR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(3, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR2.Children.Add(IDummyByteR2);
        BDummyBlockR3.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR3.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 3; } };
        IDummyByteR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(4, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR3.Children.Add(IDummyByteR3);
        BDummyBlockR4.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR4.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 4; } };
        IDummyByteR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(5, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR4.Children.Add(IDummyByteR4);
        BDummyBlockR5.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR5.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 5; } };
        IDummyByteR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(6, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR5.Children.Add(IDummyByteR5);
        BDummyBlockR6.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR6.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 6; } };
        IDummyByteR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(7, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR6.Children.Add(IDummyByteR6);
        BDummyBlockR7.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR7.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 7; } };
        IDummyByteR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(8, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR7.Children.Add(IDummyByteR7);
        BDummyBlockR8.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR8.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 8; } };
        IDummyByteR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(9, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR8.Children.Add(IDummyByteR8);
        BDummyBlockR9.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR9.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 9; } };
        IDummyByteR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(10, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR9.Children.Add(IDummyByteR9);
        BDummyBlockR10.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR10.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 10; } };
        IDummyByteR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(11, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR10.Children.Add(IDummyByteR10);
        BDummyBlockR11.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR11.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 11; } };
        IDummyByteR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(12, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR11.Children.Add(IDummyByteR11);
        BDummyBlockR12.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR12.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 12; } };
        IDummyByteR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(13, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR12.Children.Add(IDummyByteR12);
        BDummyBlockR13.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR13.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 13; } };
        IDummyByteR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(14, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR13.Children.Add(IDummyByteR13);
        BDummyBlockR14.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR14.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 14; } };
        IDummyByteR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(15, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR14.Children.Add(IDummyByteR14);
        BDummyBlockR15.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR15.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 15; } };
        IDummyByteR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(16, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR15.Children.Add(IDummyByteR15);
        BDummyBlockR16.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR16.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 16; } };
        IDummyByteR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(17, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR16.Children.Add(IDummyByteR16);
        BDummyBlockR17.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR17.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 17; } };
        IDummyByteR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(18, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR17.Children.Add(IDummyByteR17);
        BDummyBlockR18.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR18.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 18; } };
        IDummyByteR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(19, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR18.Children.Add(IDummyByteR18);
        BDummyBlockR19.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR19.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 19; } };
        IDummyByteR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(20, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR19.Children.Add(IDummyByteR19);
        BDummyBlockR20.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR20.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 20; } };
        IDummyByteR20.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(21, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR20.Children.Add(IDummyByteR20);
        BDummyBlockR21.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR21.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 21; } };
        IDummyByteR21.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(22, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR21.Children.Add(IDummyByteR21);
        BDummyBlockR22.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR22.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 22; } };
        IDummyByteR22.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(23, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR22.Children.Add(IDummyByteR22);
        BDummyBlockR23.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR23.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 23; } };
        IDummyByteR23.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(24, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR23.Children.Add(IDummyByteR23);
        BDummyBlockR24.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR24.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 24; } };
        IDummyByteR24.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(25, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR24.Children.Add(IDummyByteR24);
        BDummyBlockR25.Dependencies.Add(new Dependency() { Item = BWriteEepromDataR0, Condition = () => { return BWriteEepromDataR0.IsValid; } });
        BDummyBlockR25.DependencyMultiplicity = new Dependency() { Item = BDummyBlockMultiplicity, Condition = () => { return (int)BDummyBlockMultiplicity.Value > 25; } };
        // Block R25 is the last slot. It passes only when the count is 26 or more, and its handler
        // lifts the count to 26, the highest value any handler here sets.
        IDummyByteR25.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BDummyBlockMultiplicity.Value = Math.Max(26, (int)BDummyBlockMultiplicity.Value); } };
        BDummyBlockR25.Children.Add(IDummyByteR25);

        // Data casts this slot back to CWriteEepromData, so it must keep holding a block of that
        // type.
        RootBlock[0] = BWriteEepromDataR0;
      }
    }
    
    /// <summary>
    /// Gives a typed view of the root block. The cast throws InvalidCastException if RootBlock[0]
    /// holds a block of another type.
    /// </summary>
    public CWriteEepromData Data { get { return (CWriteEepromData)RootBlock[0]; } }
    
    /// <summary>
    /// The root block type. Its accessors search the items and child blocks by UniqueName or by
    /// type on every call, so each read or write sees the tree's current state and nothing is
    /// cached.
    /// </summary>
    public class CWriteEepromData : Block
    {
      /// <summary>
      /// Filters Blocks down to the CDummyBlock entries and copies them into a new array on each
      /// access, in the order that Blocks yields them.
      /// </summary>
      public CDummyBlock[] BlockDummyBlock { get { return Blocks.Where(b => (b is CDummyBlock)).Select(o => (CDummyBlock)o).ToArray(); } }
      
      /// <summary>
      /// Finds the count item by its exact UniqueName. SingleOrDefault throws
      /// InvalidOperationException if two items match and returns null if none does, in which case
      /// reading Value throws NullReferenceException. The int cast matches the Item&lt;int&gt;
      /// created in the constructor.
      /// </summary>
      public int BlockDummyBlockMultiplicity { get { return (int)Items.SingleOrDefault(i => (i.UniqueName == "DummyBlockMultiplicity")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName == "DummyBlockMultiplicity")).Value = value; } }
      
      /// <summary>
      /// An array view of the active child values, whose length follows the count rather than the
      /// number of blocks.
      /// </summary>
      public UInt16[] HelperDummyBlock { 
        get { 
          // The array is sized by the count, so the count must lie between 0 and the number of
          // child blocks, which is 26 here. A count of 4 yields four elements taken from blocks R0
          // to R3, and a count of 0 yields an empty array.
          var ary = new UInt16[BlockDummyBlockMultiplicity];	
          for(var i = 0; i < BlockDummyBlockMultiplicity; i++) { 	
            // BlockDummyBlock is rebuilt on every pass, and the count is read again on every loop
            // test, so both reflect the tree at the moment of each step.
            ary[i] = BlockDummyBlock[i].ItemDummyByte;	
          }
          return ary; 
        } 
        set { 
          // The copy stops at the shorter of the input and the block list. Extra input elements
          // are ignored, and blocks beyond the input keep their values. With 30 input values only
          // the first 26 are written, and a null array throws on value.Length. The setter never
          // assigns the count directly.
          for(var i = 0; i < value.Length && i < BlockDummyBlock.Length; i++) { 
            // The write goes to an item that has a constructor-wired handler. When that item
            // raises PropertyChanged for Value, the count is lifted to at least i + 1, so writing
            // a five-element array while the count is 2 leaves the count at 5.
            BlockDummyBlock[i].ItemDummyByte = value[i]; 
          }
        } 
      } 
      
      /// <summary>
      /// Cuts each UniqueName at its last 'R' and compares the prefix with the field name, so
      /// "CodeR0" is cut at index 4 to "Code". The Contains check skips names with no uppercase R,
      /// such as "DummyBlockMultiplicity", where LastIndexOf would return -1 and Substring would
      /// throw. The UInt32 cast matches the Item&lt;uint&gt; built for Code.
      /// </summary>
      public UInt32 ItemCode { get { return (UInt32)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code")).Value = value; } }
      /// <summary>
      /// Uses the same lookup with an Int16 cast, so "VersionR0" is cut at index 7 to "Version". If
      /// an item's type argument in the constructor changes, the cast in its accessor must change
      /// with it.
      /// </summary>
      public Int16 ItemVersion { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version")).Value = value; } }
      public Int16 ItemBoardModify { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BoardModify")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BoardModify")).Value = value; } }
      public Int16 ItemSpannmassEnable { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpannmassEnable")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpannmassEnable")).Value = value; } }
      public Int16 ItemNominalEnable { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalEnable")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalEnable")).Value = value; } }
      /// <summary>
      /// "RgEnableR0" shows why the cut is made at the last 'R'. The first 'R' is at index 0 and
      /// would leave an empty prefix, while the last, at index 8, leaves "RgEnable".
      /// </summary>
      public Int16 ItemRgEnable { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RgEnable")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RgEnable")).Value = value; } }
      public Int16 ItemZollEnable { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ZollEnable")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ZollEnable")).Value = value; } }
      /// <summary>
      /// "PalasNominalR0" is cut at index 12 to "PalasNominal". As in the other accessors, a
      /// missing match makes both the getter and the setter throw NullReferenceException on Value.
      /// </summary>
      public Int16 ItemPalasNominal { get { return (Int16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PalasNominal")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PalasNominal")).Value = value; } }
    }
    
    /// <summary>
    /// The child block type holding one UInt16 item, which HelperDummyBlock reads and writes
    /// through ItemDummyByte for each block in turn.
    /// </summary>
    public class CDummyBlock : Block
    {
      /// <summary>
      /// Every child UniqueName, from DummyByteR0 to DummyByteR25, cuts at its last 'R' (index 9)
      /// to "DummyByte". The accessor therefore relies on each block holding just one such item,
      /// because SingleOrDefault throws when two match.
      /// </summary>
      public UInt16 ItemDummyByte { get { return (UInt16)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummyByte")).Value; } set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummyByte")).Value = value; } }
    }
  }
}
