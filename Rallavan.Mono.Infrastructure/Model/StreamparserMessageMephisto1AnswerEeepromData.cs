/*
 * Describes message 11, "AnswerEeepromData", as a tree of blocks and typed items that the
 * inherited StreamparserMessage code works on. The constructor builds one CEepromData root block
 * with eight writable, serializable fields, an int count named DummyMultiplicity that starts at
 * 26, and 26 CDummy child blocks, R0 to R25, each holding one ushort item. Each dummy block
 * depends on two things: the root block being valid, and its index being below the count. Writing
 * a dummy item raises the count so that the written slot falls inside it. The nested classes
 * expose the fields as typed properties that look items up by name on every access, and Data
 * returns the root block.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "generated code.")]
    public class StreamparserMessageMephisto1AnswerEeepromData : StreamparserMessage
    {
#region Block Defs

        /// <summary>
        /// Typed view over the root block built in the message constructor. Every property searches
        /// the inherited Items or Blocks collection on each access instead of caching a reference.
        /// A missing or renamed item is therefore not noticed until that property is read or
        /// written.
        /// </summary>
        public class CEepromData : Block
        {
            /// <summary>
            /// Filters the inherited Blocks collection to its CDummy entries and copies them into a
            /// new array on every call, keeping the order Blocks yields them in. HelperDummy pairs
            /// array position i with element i of this array.
            /// </summary>
            public CDummy[] BlockDummy
            {
                // The is-test drops null and non-CDummy entries, so the cast in Select cannot
                // fail.
                get { return Blocks.Where(b => b is CDummy).Select(o => (CDummy)o).ToArray(); }
            }

            /// <summary>
            /// Number of dummy slots counted as in use. The constructor starts it at 26, the same
            /// as the number of dummy blocks. The dummy items' change handlers only ever raise it,
            /// so lowering it takes an explicit write such as this setter.
            /// </summary>
            public int BlockDummyMultiplicity
            {
                // Matches the exact UniqueName "DummyMultiplicity" instead of using the
                // cut-at-last-R rule of the other properties, because this name has no R suffix.
                // If the item is missing, SingleOrDefault returns null and reading Value throws
                // NullReferenceException.
                get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DummyMultiplicity").Value; }
                // The value written here decides which dummy blocks pass their
                // DependencyMultiplicity condition. After setting 3, DummyR0 to DummyR2 satisfy
                // index < 3 and DummyR3 onward do not. Nothing here checks the value against the
                // 26 dummy blocks.
                set { Items.SingleOrDefault(i => i.UniqueName == "DummyMultiplicity").Value = value; }
            }

            /// <summary>
            /// Flattens the DummyItem values of the dummy blocks into one ushort array, so they can
            /// be read or written in one step instead of block by block.
            /// </summary>
            public ushort[] HelperDummy
            {
                get
                {
                    // The array is sized by the count, not by the number of blocks. A count of 0
                    // gives an empty array, and a negative count makes the allocation throw
                    // OverflowException. A count above the number of CDummy blocks (26 as built)
                    // makes BlockDummy[i] throw IndexOutOfRangeException once i reaches 26.
                    ushort[] ret = new ushort[BlockDummyMultiplicity];
                    // Both BlockDummyMultiplicity and BlockDummy are re-evaluated on each pass, so
                    // every iteration repeats the item search and rebuilds the filtered block
                    // array. With the count at 26, the loop test alone reads the count 27 times.
                    for (int i = 0; i < BlockDummyMultiplicity; i++)
                    {
                        // Example: with the count at 2, DummyItemR0 = 7 and DummyItemR1 = 9, the
                        // result is [7, 9]. DummyR2 onward are left out even if they hold values.
                        ret[i] = BlockDummy[i].ItemDummyItem;
                    }

                    return ret;
                }

                // Writes element i into dummy block i and stops at whichever is shorter, the input
                // or the block list. Extra input values are dropped, and blocks past the end of
                // the input keep their old values. The count is not set here; it only grows
                // through the change handlers registered in the constructor.
                set
                {
                    // Example: a 30-element array fills slots 0 to 25 and drops 4 values, and a
                    // 3-element array writes only DummyR0 to DummyR2. A null array throws
                    // NullReferenceException on value.Length.
                    for (int i = 0; i < value.Length && i < BlockDummy.Length; i++)
                    {
                        // If the item raises PropertyChanged for "Value", the constructor's
                        // handler for slot i lifts the count to at least i + 1. So, assuming each
                        // write raises it, writing 3 values while the count is 1 leaves the count
                        // at 3.
                        BlockDummy[i].ItemDummyItem = value[i];
                    }
                }
            }

            /// <summary>
            /// Reads and writes the uint item whose UniqueName equals "Code" once everything from
            /// its last 'R' is removed; for example, "CodeR0" reduces to "Code". Each short
            /// property below repeats this lookup and casts Value to its own type.
            /// </summary>
            public uint ItemCode
            {
                // The Contains('R') test has to come first. For a name without 'R', LastIndexOf
                // returns -1 and Substring(0, -1) would throw, but && short-circuits before that
                // call. The count item "DummyMultiplicity" has no 'R' and is skipped this way.
                get { return (uint)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value; }
                // Uses the same search as the getter. If no item matches, the null result makes
                // the assignment throw NullReferenceException. If two items reduce to "Code",
                // SingleOrDefault throws InvalidOperationException.
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value; }
            }

            /// <summary>
            /// Same lookup for the short item created as "VersionR0".
            /// </summary>
            public short ItemVersion
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value = value; }
            }

            /// <summary>
            /// Same lookup for "BoardModifyR0". Its only capital R is the one before the index, so
            /// the cut falls there.
            /// </summary>
            public short ItemBoardModify
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BoardModify").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BoardModify").Value = value; }
            }

            /// <summary>
            /// Same lookup for the short item created as "SpannmassEnableR0".
            /// </summary>
            public short ItemSpannmassEnable
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpannmassEnable").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpannmassEnable").Value = value; }
            }

            /// <summary>
            /// Same lookup for the short item created as "NominalEnableR0".
            /// </summary>
            public short ItemNominalEnable
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalEnable").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalEnable").Value = value; }
            }

            /// <summary>
            /// This name starts with R, but the lookup cuts at the last R, so "RgEnableR0" still
            /// reduces to "RgEnable" and the leading R is kept.
            /// </summary>
            public short ItemRgEnable
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RgEnable").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RgEnable").Value = value; }
            }

            /// <summary>
            /// Same lookup for the short item created as "ZollEnableR0".
            /// </summary>
            public short ItemZollEnable
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ZollEnable").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ZollEnable").Value = value; }
            }

            /// <summary>
            /// Same lookup for "PalasNominalR0", the last of the eight serializable fields.
            /// </summary>
            public short ItemPalasNominal
            {
                get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PalasNominal").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PalasNominal").Value = value; }
            }
        }

        /// <summary>
        /// Block type for one slot of the repeated dummy list. The constructor creates 26 of them,
        /// each holding a single ushort item, and CEepromData.BlockDummy collects them by type.
        /// </summary>
        public class CDummy : Block
        {
            public ushort ItemDummyItem
            {
                // Uses the same last-R rule, so "DummyItemR7" reduces to "DummyItem". Each CDummy
                // holds exactly one item as built, so the shared name across slots does not make
                // the search ambiguous inside one block.
                get { return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummyItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummyItem").Value = value; }
            }
        }
#endregion

        /// <summary>
        /// Builds the whole block tree once per message instance, in this order: create the blocks
        /// and items, attach the fields, the count and the dummy blocks to the root, wire each
        /// dummy's dependencies and change handler, then store the root in RootBlock[0].
        /// </summary>
        public StreamparserMessageMephisto1AnswerEeepromData()
        {
            Id = 11;

            // Name and UniqueName are both the bare message label; unlike blocks and items, the
            // message itself carries no R suffix.
            Name = "AnswerEeepromData";
            UniqueName = "AnswerEeepromData";
            {
                // Root block of the tree. It uses the same R0 suffix as the items and is the only
                // block placed in RootBlock.
                CEepromData BEepromDataR0 = new CEepromData () { Name = "EepromDataR0", UniqueName = "EepromDataR0" };
                // Each field item receives its parent block through the constructor and is also
                // added to that block's Children further down. UniqueName carries the R0 suffix
                // that the typed properties strip, while Name holds the bare field name.
                Item<uint> ItemCodeR0 = new Item<uint>(BEepromDataR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemVersionR0 = new Item<short>(BEepromDataR0) { UniqueName = "VersionR0", Name = "Version", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemBoardModifyR0 = new Item<short>(BEepromDataR0) { UniqueName = "BoardModifyR0", Name = "BoardModify", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemSpannmassEnableR0 = new Item<short>(BEepromDataR0) { UniqueName = "SpannmassEnableR0", Name = "SpannmassEnable", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemNominalEnableR0 = new Item<short>(BEepromDataR0) { UniqueName = "NominalEnableR0", Name = "NominalEnable", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemRgEnableR0 = new Item<short>(BEepromDataR0) { UniqueName = "RgEnableR0", Name = "RgEnable", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemZollEnableR0 = new Item<short>(BEepromDataR0) { UniqueName = "ZollEnableR0", Name = "ZollEnable", ValueIsWritable = true, IsSerializable = true };
                Item<short> ItemPalasNominalR0 = new Item<short>(BEepromDataR0) { UniqueName = "PalasNominalR0", Name = "PalasNominal", ValueIsWritable = true, IsSerializable = true };

                // Twenty-six dummy slots, R0 to R25. Each is a CDummy block with one writable,
                // serializable ushort item, and the number after R in both block and item names is
                // the slot index, so "DummyItemR12" belongs to slot 12.
                CDummy BDummyR0 = new CDummy() { Name = "DummyR0", UniqueName = "DummyR0" };
                Item<ushort> ItemDummyItemR0 = new Item<ushort>(BDummyR0) { UniqueName = "DummyItemR0", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR1 = new CDummy() { Name = "DummyR1", UniqueName = "DummyR1" };
                Item<ushort> ItemDummyItemR1 = new Item<ushort>(BDummyR1) { UniqueName = "DummyItemR1", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR2 = new CDummy() { Name = "DummyR2", UniqueName = "DummyR2" };
                Item<ushort> ItemDummyItemR2 = new Item<ushort>(BDummyR2) { UniqueName = "DummyItemR2", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR3 = new CDummy() { Name = "DummyR3", UniqueName = "DummyR3" };
                Item<ushort> ItemDummyItemR3 = new Item<ushort>(BDummyR3) { UniqueName = "DummyItemR3", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR4 = new CDummy() { Name = "DummyR4", UniqueName = "DummyR4" };
                Item<ushort> ItemDummyItemR4 = new Item<ushort>(BDummyR4) { UniqueName = "DummyItemR4", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR5 = new CDummy() { Name = "DummyR5", UniqueName = "DummyR5" };
                Item<ushort> ItemDummyItemR5 = new Item<ushort>(BDummyR5) { UniqueName = "DummyItemR5", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR6 = new CDummy() { Name = "DummyR6", UniqueName = "DummyR6" };
                Item<ushort> ItemDummyItemR6 = new Item<ushort>(BDummyR6) { UniqueName = "DummyItemR6", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR7 = new CDummy() { Name = "DummyR7", UniqueName = "DummyR7" };
                Item<ushort> ItemDummyItemR7 = new Item<ushort>(BDummyR7) { UniqueName = "DummyItemR7", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR8 = new CDummy() { Name = "DummyR8", UniqueName = "DummyR8" };
                Item<ushort> ItemDummyItemR8 = new Item<ushort>(BDummyR8) { UniqueName = "DummyItemR8", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR9 = new CDummy() { Name = "DummyR9", UniqueName = "DummyR9" };
                Item<ushort> ItemDummyItemR9 = new Item<ushort>(BDummyR9) { UniqueName = "DummyItemR9", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR10 = new CDummy() { Name = "DummyR10", UniqueName = "DummyR10" };
                Item<ushort> ItemDummyItemR10 = new Item<ushort>(BDummyR10) { UniqueName = "DummyItemR10", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR11 = new CDummy() { Name = "DummyR11", UniqueName = "DummyR11" };
                Item<ushort> ItemDummyItemR11 = new Item<ushort>(BDummyR11) { UniqueName = "DummyItemR11", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR12 = new CDummy() { Name = "DummyR12", UniqueName = "DummyR12" };
                Item<ushort> ItemDummyItemR12 = new Item<ushort>(BDummyR12) { UniqueName = "DummyItemR12", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR13 = new CDummy() { Name = "DummyR13", UniqueName = "DummyR13" };
                Item<ushort> ItemDummyItemR13 = new Item<ushort>(BDummyR13) { UniqueName = "DummyItemR13", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR14 = new CDummy() { Name = "DummyR14", UniqueName = "DummyR14" };
                Item<ushort> ItemDummyItemR14 = new Item<ushort>(BDummyR14) { UniqueName = "DummyItemR14", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR15 = new CDummy() { Name = "DummyR15", UniqueName = "DummyR15" };
                Item<ushort> ItemDummyItemR15 = new Item<ushort>(BDummyR15) { UniqueName = "DummyItemR15", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR16 = new CDummy() { Name = "DummyR16", UniqueName = "DummyR16" };
                Item<ushort> ItemDummyItemR16 = new Item<ushort>(BDummyR16) { UniqueName = "DummyItemR16", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR17 = new CDummy() { Name = "DummyR17", UniqueName = "DummyR17" };
                Item<ushort> ItemDummyItemR17 = new Item<ushort>(BDummyR17) { UniqueName = "DummyItemR17", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR18 = new CDummy() { Name = "DummyR18", UniqueName = "DummyR18" };
                Item<ushort> ItemDummyItemR18 = new Item<ushort>(BDummyR18) { UniqueName = "DummyItemR18", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR19 = new CDummy() { Name = "DummyR19", UniqueName = "DummyR19" };
                Item<ushort> ItemDummyItemR19 = new Item<ushort>(BDummyR19) { UniqueName = "DummyItemR19", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR20 = new CDummy() { Name = "DummyR20", UniqueName = "DummyR20" };
                Item<ushort> ItemDummyItemR20 = new Item<ushort>(BDummyR20) { UniqueName = "DummyItemR20", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR21 = new CDummy() { Name = "DummyR21", UniqueName = "DummyR21" };
                Item<ushort> ItemDummyItemR21 = new Item<ushort>(BDummyR21) { UniqueName = "DummyItemR21", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR22 = new CDummy() { Name = "DummyR22", UniqueName = "DummyR22" };
                Item<ushort> ItemDummyItemR22 = new Item<ushort>(BDummyR22) { UniqueName = "DummyItemR22", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR23 = new CDummy() { Name = "DummyR23", UniqueName = "DummyR23" };
                Item<ushort> ItemDummyItemR23 = new Item<ushort>(BDummyR23) { UniqueName = "DummyItemR23", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR24 = new CDummy() { Name = "DummyR24", UniqueName = "DummyR24" };
                Item<ushort> ItemDummyItemR24 = new Item<ushort>(BDummyR24) { UniqueName = "DummyItemR24", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };
                CDummy BDummyR25 = new CDummy() { Name = "DummyR25", UniqueName = "DummyR25" };
                Item<ushort> ItemDummyItemR25 = new Item<ushort>(BDummyR25) { UniqueName = "DummyItemR25", Name = "DummyItem", ValueIsWritable = true, IsSerializable = true };

                // Count of dummy slots in use, created with Value = 26 so that every slot starts
                // active. Unlike every other item here it is marked IsSerializable = false, and it
                // is shown at the Specialist GUI level. Its value is set in the initializer,
                // before any change handler is subscribed.
                Item<int> BDummyMultiplicity = new Item<int>(BEepromDataR0) { UniqueName = "DummyMultiplicity", Name = "DummyMultiplicity", GuiLevel = Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 26, IsSerializable = false };

                // Children order is the eight fields first, then the count, then dummy blocks R0
                // to R25. As long as Blocks lists them in this order, BlockDummy position i
                // matches slot Ri, which HelperDummy and the index-based conditions rely on.
                BEepromDataR0.Children.Add(ItemCodeR0);
                BEepromDataR0.Children.Add(ItemVersionR0);
                BEepromDataR0.Children.Add(ItemBoardModifyR0);
                BEepromDataR0.Children.Add(ItemSpannmassEnableR0);
                BEepromDataR0.Children.Add(ItemNominalEnableR0);
                BEepromDataR0.Children.Add(ItemRgEnableR0);
                BEepromDataR0.Children.Add(ItemZollEnableR0);
                BEepromDataR0.Children.Add(ItemPalasNominalR0);
                BEepromDataR0.Children.Add(BDummyMultiplicity);
                BEepromDataR0.Children.Add(BDummyR0);
                BEepromDataR0.Children.Add(BDummyR1);
                BEepromDataR0.Children.Add(BDummyR2);
                BEepromDataR0.Children.Add(BDummyR3);
                BEepromDataR0.Children.Add(BDummyR4);
                BEepromDataR0.Children.Add(BDummyR5);
                BEepromDataR0.Children.Add(BDummyR6);
                BEepromDataR0.Children.Add(BDummyR7);
                BEepromDataR0.Children.Add(BDummyR8);
                BEepromDataR0.Children.Add(BDummyR9);
                BEepromDataR0.Children.Add(BDummyR10);
                BEepromDataR0.Children.Add(BDummyR11);
                BEepromDataR0.Children.Add(BDummyR12);
                BEepromDataR0.Children.Add(BDummyR13);
                BEepromDataR0.Children.Add(BDummyR14);
                BEepromDataR0.Children.Add(BDummyR15);
                BEepromDataR0.Children.Add(BDummyR16);
                BEepromDataR0.Children.Add(BDummyR17);
                BEepromDataR0.Children.Add(BDummyR18);
                BEepromDataR0.Children.Add(BDummyR19);
                BEepromDataR0.Children.Add(BDummyR20);
                BEepromDataR0.Children.Add(BDummyR21);
                BEepromDataR0.Children.Add(BDummyR22);
                BEepromDataR0.Children.Add(BDummyR23);
                BEepromDataR0.Children.Add(BDummyR24);
                BEepromDataR0.Children.Add(BDummyR25);

                // Every dummy block has a general dependency on the root block's IsValid, plus a
                // multiplicity dependency on the count. The root condition is the same for all 26
                // slots.
                BDummyR0.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                // For slot k the condition is k < count. With the starting count of 26, slots R0
                // to R25 all pass, and setting the count to 0 turns every slot off. The lambda
                // reads the count each time it runs, so later writes take effect without rewiring.
                BDummyR0.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 0 < (int)BDummyMultiplicity.Value };
                // Subscribed after the item was created, so no initial assignment triggers it. A
                // change to slot 0's Value lifts the count to at least 1, so a written slot is
                // never left outside the count.
                ItemDummyItemR0.PropertyChanged += (s, e) =>
                {
                    // Only "Value" changes affect the count; other property notifications from the
                    // item are ignored.
                    if (e.PropertyName == "Value")
                    {
                        // Math.Max can only raise the count: a count of 0 becomes 1, while a count
                        // of 5 is written back as 5.
                        BDummyMultiplicity.Value = Math.Max(1, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR0.Children.Add(ItemDummyItemR0);

                BDummyR1.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR1.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 1 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR1.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        // Slot 1 uses threshold 2. Writing DummyItemR1 while the count is 1 raises
                        // it to 2, which makes BDummyR1's condition 1 < 2 true.
                        BDummyMultiplicity.Value = Math.Max(2, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR1.Children.Add(ItemDummyItemR1);

                BDummyR2.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR2.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 2 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR2.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(3, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR2.Children.Add(ItemDummyItemR2);

                BDummyR3.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR3.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 3 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR3.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(4, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR3.Children.Add(ItemDummyItemR3);

                BDummyR4.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR4.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 4 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR4.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        // Example: with the count at 2, writing DummyItemR4 sets the count to 5.
                        // Slots R2 and R3 then become active too, even though they were not
                        // written, and keep whatever values they already held.
                        BDummyMultiplicity.Value = Math.Max(5, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR4.Children.Add(ItemDummyItemR4);

                BDummyR5.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR5.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 5 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR5.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(6, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR5.Children.Add(ItemDummyItemR5);

                BDummyR6.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR6.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 6 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR6.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(7, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR6.Children.Add(ItemDummyItemR6);

                BDummyR7.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR7.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 7 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR7.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(8, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR7.Children.Add(ItemDummyItemR7);

                // From here the pattern repeats unchanged up to slot 25: slot k depends on root
                // validity, passes while k < count, and its handler lifts the count to at least k
                // + 1.
                BDummyR8.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR8.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 8 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR8.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(9, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR8.Children.Add(ItemDummyItemR8);

                BDummyR9.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR9.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 9 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR9.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(10, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR9.Children.Add(ItemDummyItemR9);

                BDummyR10.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR10.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 10 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR10.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(11, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR10.Children.Add(ItemDummyItemR10);

                BDummyR11.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR11.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 11 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR11.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(12, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR11.Children.Add(ItemDummyItemR11);

                BDummyR12.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR12.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 12 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR12.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(13, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR12.Children.Add(ItemDummyItemR12);

                BDummyR13.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                // Slot 13 passes once the count reaches 14, and writing it raises a smaller count
                // to exactly 14.
                BDummyR13.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 13 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR13.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(14, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR13.Children.Add(ItemDummyItemR13);

                BDummyR14.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR14.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 14 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR14.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(15, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR14.Children.Add(ItemDummyItemR14);

                BDummyR15.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR15.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 15 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR15.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(16, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR15.Children.Add(ItemDummyItemR15);

                BDummyR16.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR16.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 16 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR16.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(17, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR16.Children.Add(ItemDummyItemR16);

                BDummyR17.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR17.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 17 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR17.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(18, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR17.Children.Add(ItemDummyItemR17);

                BDummyR18.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR18.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 18 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR18.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(19, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR18.Children.Add(ItemDummyItemR18);

                BDummyR19.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR19.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 19 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR19.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(20, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR19.Children.Add(ItemDummyItemR19);

                BDummyR20.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR20.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 20 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR20.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(21, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR20.Children.Add(ItemDummyItemR20);

                BDummyR21.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR21.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 21 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR21.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(22, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR21.Children.Add(ItemDummyItemR21);

                BDummyR22.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR22.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 22 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR22.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(23, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR22.Children.Add(ItemDummyItemR22);

                BDummyR23.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR23.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 23 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR23.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(24, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR23.Children.Add(ItemDummyItemR23);

                BDummyR24.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                BDummyR24.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 24 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR24.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        BDummyMultiplicity.Value = Math.Max(25, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR24.Children.Add(ItemDummyItemR24);

                BDummyR25.Dependencies.Add(new Dependency() { Item = BEepromDataR0, Condition = () => BEepromDataR0.IsValid });
                // The last slot passes only when the count is 26 or more.
                BDummyR25.DependencyMultiplicity = new Dependency() { Item = BDummyMultiplicity, Condition = () => 25 < (int)BDummyMultiplicity.Value };
                ItemDummyItemR25.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Value")
                    {
                        // Writing DummyItemR25 sets the count to 26, the highest value any handler
                        // writes and equal to the number of dummy blocks.
                        BDummyMultiplicity.Value = Math.Max(26, (int)BDummyMultiplicity.Value);
                    }
                };
                BDummyR25.Children.Add(ItemDummyItemR25);

                // Stores the finished tree as the message's first root block; Data reads it back
                // from this index.
                RootBlock[0] = BEepromDataR0;
            }
        }

        /// <summary>
        /// Typed access to the root block. The cast throws InvalidCastException if RootBlock[0] has
        /// been replaced by a block of another type.
        /// </summary>
        public CEepromData Data
        {
            get { return (CEepromData)RootBlock[0]; }
        }
    }
}
