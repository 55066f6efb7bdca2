/*
 * Builds the fixed item tree for message 7, AnswerArchiveData, and gives typed access to it. The
 * constructor creates one CArchiveData root holding seventeen scalar items, eighteen single-byte
 * CMode blocks, thirty-four single-byte CText blocks, two non-serialized multiplicity counters and
 * two string adapters, then installs that root as RootBlock[0]. Each character block carries two
 * dependencies: the root's IsValid, and a test that its index is below the matching counter.
 * Writing a character raises that counter so the block falls inside the count. Every accessor
 * finds its item by UniqueName at call time, so the names set in the constructor and the lookups
 * in the nested classes must stay in step.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using Rallavan.Mono.Infrastructure.Extensions;
    using Rallavan.Mono.Infrastructure.Interfaces;
    using System;
    using System.Linq;

    /// <summary>
    /// Message type whose constructor assembles the whole tree; it declares no fields of its own,
    /// so every value lives in items reached through RootBlock[0] and the Data property.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerArchiveData : StreamparserMessage
    {
        /// <summary>
        /// Runs the base constructor, then builds the tree in three phases: create every block and
        /// item, attach them to the root in a fixed order, then wire dependencies, change handlers
        /// and adapter getters before publishing the root. Every block and item is a local
        /// variable, so after the constructor returns they are reachable only through the tree, the
        /// lambdas that captured them, and the typed accessors.
        /// </summary>
        public StreamparserMessageMephisto1AnswerArchiveData()
            : base()
        {
            // Id is assigned after base() has run, so it replaces any value the base constructor
            // set; Name and UniqueName below carry the same text.
            Id = 7;
            Name = "AnswerArchiveData";
            UniqueName = "AnswerArchiveData";

            #region RootBlock
            // The single root block of this message. Every scalar item below is passed this block
            // in its constructor and is also added to its Children list further down.
            CArchiveData BArchiveDataR0 = new CArchiveData() { Name = "ArchiveDataR0", UniqueName = "ArchiveDataR0" };

            // Each scalar is writable and serializable, and each UniqueName is its Name followed
            // by R0. The CArchiveData accessors strip exactly that suffix when they look the item
            // up again.
            Item<Int16> IItemGroup = new Item<Int16>(BArchiveDataR0) { UniqueName = "GroupR0", Name = "Group", ValueIsWritable = true, IsSerializable = true };
            Item<Int16> IItemNumber = new Item<Int16>(BArchiveDataR0) { UniqueName = "NumberR0", Name = "Number", ValueIsWritable = true, IsSerializable = true };
            Item<Single> IItemX = new Item<Single>(BArchiveDataR0) { UniqueName = "XR0", Name = "X", ValueIsWritable = true, IsSerializable = true };
            Item<Single> IItemY = new Item<Single>(BArchiveDataR0) { UniqueName = "YR0", Name = "Y", ValueIsWritable = true, IsSerializable = true };
            Item<Single> IItemUeber = new Item<Single>(BArchiveDataR0) { UniqueName = "UeberR0", Name = "Ueber", ValueIsWritable = true, IsSerializable = true };
            Item<Int16> IItemGauge = new Item<Int16>(BArchiveDataR0) { UniqueName = "GaugeR0", Name = "Gauge", ValueIsWritable = true, IsSerializable = true };
            // Km is the only Int32 scalar; Group, Number and Gauge are Int16 and Code is UInt16.
            // The casts in the CArchiveData accessors repeat these widths, so a type changed here
            // must be changed there as well.
            Item<Int32> IItemKm = new Item<Int32>(BArchiveDataR0) { UniqueName = "KmR0", Name = "Km", ValueIsWritable = true, IsSerializable = true };
            // Year, Month, Day, Hour, Minute and Second are six separate byte items rather than
            // one timestamp. Each holds 0 to 255, and nothing in this file checks calendar ranges.
            Item<byte> IItemYear = new Item<byte>(BArchiveDataR0) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true };
            Item<byte> IItemMonth = new Item<byte>(BArchiveDataR0) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true };
            Item<byte> IItemDay = new Item<byte>(BArchiveDataR0) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true };
            Item<byte> IItemHour = new Item<byte>(BArchiveDataR0) { UniqueName = "HourR0", Name = "Hour", ValueIsWritable = true, IsSerializable = true };
            Item<byte> IItemMinute = new Item<byte>(BArchiveDataR0) { UniqueName = "MinuteR0", Name = "Minute", ValueIsWritable = true, IsSerializable = true };
            Item<byte> IItemSecond = new Item<byte>(BArchiveDataR0) { UniqueName = "SecondR0", Name = "Second", ValueIsWritable = true, IsSerializable = true };
            // SX, SY and SUeber are Single items like X, Y and Ueber. Their lookups compare the
            // whole prefix before the last capital R, so SXR0 yields SX and never matches the X
            // lookup.
            Item<Single> IItemSX = new Item<Single>(BArchiveDataR0) { UniqueName = "SXR0", Name = "SX", ValueIsWritable = true, IsSerializable = true };
            Item<Single> IItemSY = new Item<Single>(BArchiveDataR0) { UniqueName = "SYR0", Name = "SY", ValueIsWritable = true, IsSerializable = true };
            Item<Single> IItemSUeber = new Item<Single>(BArchiveDataR0) { UniqueName = "SUeberR0", Name = "SUeber", ValueIsWritable = true, IsSerializable = true };
            // Code is created with the other scalars but attached to the root only after the last
            // text block, so it follows every character block in the Children order.
            Item<UInt16> IItemCode = new Item<UInt16>(BArchiveDataR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };

            // Two string adapters created with no constructor argument. They receive their
            // dependency and getter after the children are attached, and are then appended to the
            // root after Code.
            ItemAdapter<string> AdapterModeR0 = new ItemAdapter<string>() { UniqueName = "AdapterModeR0", Name = "AdapterModeR0" };
            ItemAdapter<string> AdapterTextR0 = new ItemAdapter<string>() { UniqueName = "AdapterTextR0", Name = "AdapterTextR0" };

            // Eighteen mode character blocks, R0 through R17, each holding one byte item. Every
            // item's UniqueName differs by block number, but its prefix before the last capital R
            // is always CharMode, which is what CMode.ItemCharMode matches.
            CMode BModeR0 = new CMode() { Name = "ModeR0", UniqueName = "ModeR0" };
            Item<byte> IItemCharModeR0 = new Item<byte>(BModeR0) { UniqueName = "CharModeR0", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR1 = new CMode() { Name = "ModeR1", UniqueName = "ModeR1" };
            Item<byte> IItemCharModeR1 = new Item<byte>(BModeR1) { UniqueName = "CharModeR1", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR2 = new CMode() { Name = "ModeR2", UniqueName = "ModeR2" };
            Item<byte> IItemCharModeR2 = new Item<byte>(BModeR2) { UniqueName = "CharModeR2", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR3 = new CMode() { Name = "ModeR3", UniqueName = "ModeR3" };
            Item<byte> IItemCharModeR3 = new Item<byte>(BModeR3) { UniqueName = "CharModeR3", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR4 = new CMode() { Name = "ModeR4", UniqueName = "ModeR4" };
            Item<byte> IItemCharModeR4 = new Item<byte>(BModeR4) { UniqueName = "CharModeR4", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR5 = new CMode() { Name = "ModeR5", UniqueName = "ModeR5" };
            Item<byte> IItemCharModeR5 = new Item<byte>(BModeR5) { UniqueName = "CharModeR5", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR6 = new CMode() { Name = "ModeR6", UniqueName = "ModeR6" };
            Item<byte> IItemCharModeR6 = new Item<byte>(BModeR6) { UniqueName = "CharModeR6", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR7 = new CMode() { Name = "ModeR7", UniqueName = "ModeR7" };
            Item<byte> IItemCharModeR7 = new Item<byte>(BModeR7) { UniqueName = "CharModeR7", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR8 = new CMode() { Name = "ModeR8", UniqueName = "ModeR8" };
            Item<byte> IItemCharModeR8 = new Item<byte>(BModeR8) { UniqueName = "CharModeR8", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR9 = new CMode() { Name = "ModeR9", UniqueName = "ModeR9" };
            Item<byte> IItemCharModeR9 = new Item<byte>(BModeR9) { UniqueName = "CharModeR9", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR10 = new CMode() { Name = "ModeR10", UniqueName = "ModeR10" };
            Item<byte> IItemCharModeR10 = new Item<byte>(BModeR10) { UniqueName = "CharModeR10", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR11 = new CMode() { Name = "ModeR11", UniqueName = "ModeR11" };
            Item<byte> IItemCharModeR11 = new Item<byte>(BModeR11) { UniqueName = "CharModeR11", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR12 = new CMode() { Name = "ModeR12", UniqueName = "ModeR12" };
            Item<byte> IItemCharModeR12 = new Item<byte>(BModeR12) { UniqueName = "CharModeR12", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR13 = new CMode() { Name = "ModeR13", UniqueName = "ModeR13" };
            Item<byte> IItemCharModeR13 = new Item<byte>(BModeR13) { UniqueName = "CharModeR13", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR14 = new CMode() { Name = "ModeR14", UniqueName = "ModeR14" };
            Item<byte> IItemCharModeR14 = new Item<byte>(BModeR14) { UniqueName = "CharModeR14", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR15 = new CMode() { Name = "ModeR15", UniqueName = "ModeR15" };
            Item<byte> IItemCharModeR15 = new Item<byte>(BModeR15) { UniqueName = "CharModeR15", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR16 = new CMode() { Name = "ModeR16", UniqueName = "ModeR16" };
            Item<byte> IItemCharModeR16 = new Item<byte>(BModeR16) { UniqueName = "CharModeR16", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            CMode BModeR17 = new CMode() { Name = "ModeR17", UniqueName = "ModeR17" };
            Item<byte> IItemCharModeR17 = new Item<byte>(BModeR17) { UniqueName = "CharModeR17", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };
            // Count of active mode blocks, 18 by default, so every mode block starts active. It is
            // not serialized and sits at the Specialist GUI level. Its UniqueName has no capital
            // R, so the generic prefix lookups skip it; BlockModeMultiplicity reads it by its
            // exact name instead.
            Item<int> BModeMultiplicity = new Item<int>(BArchiveDataR0) { UniqueName = "ModeMultiplicity", Name = "ModeMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 18, IsSerializable = false };

            // Thirty-four text character blocks, R0 through R33, built the same way as the mode
            // blocks, each with one CharText byte item.
            CText BTextR0 = new CText() { Name = "TextR0", UniqueName = "TextR0" };
            Item<byte> IItemCharTextR0 = new Item<byte>(BTextR0) { UniqueName = "CharTextR0", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR1 = new CText() { Name = "TextR1", UniqueName = "TextR1" };
            Item<byte> IItemCharTextR1 = new Item<byte>(BTextR1) { UniqueName = "CharTextR1", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR2 = new CText() { Name = "TextR2", UniqueName = "TextR2" };
            Item<byte> IItemCharTextR2 = new Item<byte>(BTextR2) { UniqueName = "CharTextR2", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR3 = new CText() { Name = "TextR3", UniqueName = "TextR3" };
            Item<byte> IItemCharTextR3 = new Item<byte>(BTextR3) { UniqueName = "CharTextR3", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR4 = new CText() { Name = "TextR4", UniqueName = "TextR4" };
            Item<byte> IItemCharTextR4 = new Item<byte>(BTextR4) { UniqueName = "CharTextR4", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR5 = new CText() { Name = "TextR5", UniqueName = "TextR5" };
            Item<byte> IItemCharTextR5 = new Item<byte>(BTextR5) { UniqueName = "CharTextR5", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR6 = new CText() { Name = "TextR6", UniqueName = "TextR6" };
            Item<byte> IItemCharTextR6 = new Item<byte>(BTextR6) { UniqueName = "CharTextR6", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR7 = new CText() { Name = "TextR7", UniqueName = "TextR7" };
            Item<byte> IItemCharTextR7 = new Item<byte>(BTextR7) { UniqueName = "CharTextR7", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR8 = new CText() { Name = "TextR8", UniqueName = "TextR8" };
            Item<byte> IItemCharTextR8 = new Item<byte>(BTextR8) { UniqueName = "CharTextR8", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR9 = new CText() { Name = "TextR9", UniqueName = "TextR9" };
            Item<byte> IItemCharTextR9 = new Item<byte>(BTextR9) { UniqueName = "CharTextR9", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR10 = new CText() { Name = "TextR10", UniqueName = "TextR10" };
            Item<byte> IItemCharTextR10 = new Item<byte>(BTextR10) { UniqueName = "CharTextR10", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR11 = new CText() { Name = "TextR11", UniqueName = "TextR11" };
            Item<byte> IItemCharTextR11 = new Item<byte>(BTextR11) { UniqueName = "CharTextR11", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR12 = new CText() { Name = "TextR12", UniqueName = "TextR12" };
            Item<byte> IItemCharTextR12 = new Item<byte>(BTextR12) { UniqueName = "CharTextR12", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR13 = new CText() { Name = "TextR13", UniqueName = "TextR13" };
            Item<byte> IItemCharTextR13 = new Item<byte>(BTextR13) { UniqueName = "CharTextR13", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR14 = new CText() { Name = "TextR14", UniqueName = "TextR14" };
            Item<byte> IItemCharTextR14 = new Item<byte>(BTextR14) { UniqueName = "CharTextR14", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR15 = new CText() { Name = "TextR15", UniqueName = "TextR15" };
            Item<byte> IItemCharTextR15 = new Item<byte>(BTextR15) { UniqueName = "CharTextR15", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR16 = new CText() { Name = "TextR16", UniqueName = "TextR16" };
            Item<byte> IItemCharTextR16 = new Item<byte>(BTextR16) { UniqueName = "CharTextR16", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR17 = new CText() { Name = "TextR17", UniqueName = "TextR17" };
            Item<byte> IItemCharTextR17 = new Item<byte>(BTextR17) { UniqueName = "CharTextR17", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR18 = new CText() { Name = "TextR18", UniqueName = "TextR18" };
            Item<byte> IItemCharTextR18 = new Item<byte>(BTextR18) { UniqueName = "CharTextR18", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR19 = new CText() { Name = "TextR19", UniqueName = "TextR19" };
            Item<byte> IItemCharTextR19 = new Item<byte>(BTextR19) { UniqueName = "CharTextR19", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR20 = new CText() { Name = "TextR20", UniqueName = "TextR20" };
            Item<byte> IItemCharTextR20 = new Item<byte>(BTextR20) { UniqueName = "CharTextR20", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR21 = new CText() { Name = "TextR21", UniqueName = "TextR21" };
            Item<byte> IItemCharTextR21 = new Item<byte>(BTextR21) { UniqueName = "CharTextR21", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR22 = new CText() { Name = "TextR22", UniqueName = "TextR22" };
            Item<byte> IItemCharTextR22 = new Item<byte>(BTextR22) { UniqueName = "CharTextR22", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR23 = new CText() { Name = "TextR23", UniqueName = "TextR23" };
            Item<byte> IItemCharTextR23 = new Item<byte>(BTextR23) { UniqueName = "CharTextR23", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR24 = new CText() { Name = "TextR24", UniqueName = "TextR24" };
            Item<byte> IItemCharTextR24 = new Item<byte>(BTextR24) { UniqueName = "CharTextR24", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR25 = new CText() { Name = "TextR25", UniqueName = "TextR25" };
            Item<byte> IItemCharTextR25 = new Item<byte>(BTextR25) { UniqueName = "CharTextR25", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR26 = new CText() { Name = "TextR26", UniqueName = "TextR26" };
            Item<byte> IItemCharTextR26 = new Item<byte>(BTextR26) { UniqueName = "CharTextR26", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR27 = new CText() { Name = "TextR27", UniqueName = "TextR27" };
            Item<byte> IItemCharTextR27 = new Item<byte>(BTextR27) { UniqueName = "CharTextR27", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR28 = new CText() { Name = "TextR28", UniqueName = "TextR28" };
            Item<byte> IItemCharTextR28 = new Item<byte>(BTextR28) { UniqueName = "CharTextR28", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR29 = new CText() { Name = "TextR29", UniqueName = "TextR29" };
            Item<byte> IItemCharTextR29 = new Item<byte>(BTextR29) { UniqueName = "CharTextR29", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR30 = new CText() { Name = "TextR30", UniqueName = "TextR30" };
            Item<byte> IItemCharTextR30 = new Item<byte>(BTextR30) { UniqueName = "CharTextR30", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR31 = new CText() { Name = "TextR31", UniqueName = "TextR31" };
            Item<byte> IItemCharTextR31 = new Item<byte>(BTextR31) { UniqueName = "CharTextR31", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR32 = new CText() { Name = "TextR32", UniqueName = "TextR32" };
            Item<byte> IItemCharTextR32 = new Item<byte>(BTextR32) { UniqueName = "CharTextR32", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            CText BTextR33 = new CText() { Name = "TextR33", UniqueName = "TextR33" };
            Item<byte> IItemCharTextR33 = new Item<byte>(BTextR33) { UniqueName = "CharTextR33", Name = "CharText", ValueIsWritable = true, IsSerializable = true };
            // Count of active text blocks, 34 by default, so every text block starts active. Like
            // the mode counter it is not serialized, and its UniqueName contains no capital R, so
            // only the exact-name lookup in BlockTextMultiplicity reaches it.
            Item<int> BTextMultiplicity = new Item<int>(BArchiveDataR0) { UniqueName = "TextMultiplicity", Name = "TextMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 34, IsSerializable = false };

            {
                // Attaches the root's children in one fixed sequence: the sixteen scalars from
                // Group to SUeber, then the mode counter and the eighteen mode blocks, then the
                // text counter and the thirty-four text blocks, then Code. Anything that walks
                // Children sees this order, so inserting or moving an Add shifts every later
                // entry.
                BArchiveDataR0.Children.Add(IItemGroup);
                BArchiveDataR0.Children.Add(IItemNumber);
                BArchiveDataR0.Children.Add(IItemX);
                BArchiveDataR0.Children.Add(IItemY);
                BArchiveDataR0.Children.Add(IItemUeber);
                BArchiveDataR0.Children.Add(IItemGauge);
                BArchiveDataR0.Children.Add(IItemKm);
                BArchiveDataR0.Children.Add(IItemYear);
                BArchiveDataR0.Children.Add(IItemMonth);
                BArchiveDataR0.Children.Add(IItemDay);
                BArchiveDataR0.Children.Add(IItemHour);
                BArchiveDataR0.Children.Add(IItemMinute);
                BArchiveDataR0.Children.Add(IItemSecond);
                BArchiveDataR0.Children.Add(IItemSX);
                BArchiveDataR0.Children.Add(IItemSY);
                BArchiveDataR0.Children.Add(IItemSUeber);
                // Each counter is added directly before the run of blocks it governs, so the count
                // precedes its blocks in Children.
                BArchiveDataR0.Children.Add(BModeMultiplicity);
                BArchiveDataR0.Children.Add(BModeR0);
                BArchiveDataR0.Children.Add(BModeR1);
                BArchiveDataR0.Children.Add(BModeR2);
                BArchiveDataR0.Children.Add(BModeR3);
                BArchiveDataR0.Children.Add(BModeR4);
                BArchiveDataR0.Children.Add(BModeR5);
                BArchiveDataR0.Children.Add(BModeR6);
                BArchiveDataR0.Children.Add(BModeR7);
                BArchiveDataR0.Children.Add(BModeR8);
                BArchiveDataR0.Children.Add(BModeR9);
                BArchiveDataR0.Children.Add(BModeR10);
                BArchiveDataR0.Children.Add(BModeR11);
                BArchiveDataR0.Children.Add(BModeR12);
                BArchiveDataR0.Children.Add(BModeR13);
                BArchiveDataR0.Children.Add(BModeR14);
                BArchiveDataR0.Children.Add(BModeR15);
                BArchiveDataR0.Children.Add(BModeR16);
                BArchiveDataR0.Children.Add(BModeR17);
                // The text counter likewise sits immediately before BTextR0, after the last mode
                // block.
                BArchiveDataR0.Children.Add(BTextMultiplicity);
                BArchiveDataR0.Children.Add(BTextR0);
                BArchiveDataR0.Children.Add(BTextR1);
                BArchiveDataR0.Children.Add(BTextR2);
                BArchiveDataR0.Children.Add(BTextR3);
                BArchiveDataR0.Children.Add(BTextR4);
                BArchiveDataR0.Children.Add(BTextR5);
                BArchiveDataR0.Children.Add(BTextR6);
                BArchiveDataR0.Children.Add(BTextR7);
                BArchiveDataR0.Children.Add(BTextR8);
                BArchiveDataR0.Children.Add(BTextR9);
                BArchiveDataR0.Children.Add(BTextR10);
                BArchiveDataR0.Children.Add(BTextR11);
                BArchiveDataR0.Children.Add(BTextR12);
                BArchiveDataR0.Children.Add(BTextR13);
                BArchiveDataR0.Children.Add(BTextR14);
                BArchiveDataR0.Children.Add(BTextR15);
                BArchiveDataR0.Children.Add(BTextR16);
                BArchiveDataR0.Children.Add(BTextR17);
                BArchiveDataR0.Children.Add(BTextR18);
                BArchiveDataR0.Children.Add(BTextR19);
                BArchiveDataR0.Children.Add(BTextR20);
                BArchiveDataR0.Children.Add(BTextR21);
                BArchiveDataR0.Children.Add(BTextR22);
                BArchiveDataR0.Children.Add(BTextR23);
                BArchiveDataR0.Children.Add(BTextR24);
                BArchiveDataR0.Children.Add(BTextR25);
                BArchiveDataR0.Children.Add(BTextR26);
                BArchiveDataR0.Children.Add(BTextR27);
                BArchiveDataR0.Children.Add(BTextR28);
                BArchiveDataR0.Children.Add(BTextR29);
                BArchiveDataR0.Children.Add(BTextR30);
                BArchiveDataR0.Children.Add(BTextR31);
                BArchiveDataR0.Children.Add(BTextR32);
                BArchiveDataR0.Children.Add(BTextR33);
                // Code is the last child added in this group, after BTextR33; the two adapters
                // added below come after it.
                BArchiveDataR0.Children.Add(IItemCode);
            }

            // The mode adapter lists only IItemCharModeR0 as a dependency, while its getter reads
            // every active mode byte.
            AdapterModeR0.Dependencies.Add(IItemCharModeR0);
            // The getter is evaluated on each call. It rebuilds HelperMode from the current
            // counter and bytes and passes that array to StringFromByteArray, so each read
            // reflects the values at that moment rather than anything captured here.
            AdapterModeR0.Getter = () => BArchiveDataR0.HelperMode.StringFromByteArray();
            // The adapters are appended after Code, which makes them the final two children of the
            // root.
            BArchiveDataR0.Children.Add(AdapterModeR0);

            // The text adapter mirrors the mode adapter. It depends on IItemCharTextR0, and its
            // getter converts HelperText, which holds BlockTextMultiplicity bytes (34 by default).
            AdapterTextR0.Dependencies.Add(IItemCharTextR0);
            AdapterTextR0.Getter = () => BArchiveDataR0.HelperText.StringFromByteArray();
            BArchiveDataR0.Children.Add(AdapterTextR0);

            {
                // Every character block gets two conditions. The first ties the block to the
                // root's IsValid, read afresh whenever the lambda runs because it uses the
                // captured root rather than a stored result.
                BModeR0.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                // The second enables block index k only while k is below the counter. For R0 the
                // test is 0 < count, so a counter of 0 disables every mode block, and a counter of
                // 1 leaves only R0 enabled.
                BModeR0.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 0 < (int)BModeMultiplicity.Value };
                // When CharModeR0 reports a Value change, the counter is raised to at least 1.
                // Math.Max never lowers it, so with the default of 18 nothing changes. Changes to
                // other property names are ignored.
                IItemCharModeR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(1, (int)BModeMultiplicity.Value); };
                // The handler is attached before the item joins its block's Children, so it is in
                // place by the time the item is part of the tree.
                BModeR0.Children.Add(IItemCharModeR0);
            }
            {
                BModeR1.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                // Index 1 needs 1 < count, that is a count of 2 or more; each later block k uses
                // the same k < count test.
                BModeR1.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 1 < (int)BModeMultiplicity.Value };
                // Worked example: with the counter lowered to 1, R1 is off. When CharModeR1
                // changes, the counter becomes Max(2, 1) = 2, so R1's condition 1 < 2 now holds.
                IItemCharModeR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(2, (int)BModeMultiplicity.Value); };
                BModeR1.Children.Add(IItemCharModeR1);
            }
            {
                BModeR2.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR2.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 2 < (int)BModeMultiplicity.Value };
                IItemCharModeR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(3, (int)BModeMultiplicity.Value); };
                BModeR2.Children.Add(IItemCharModeR2);
            }
            {
                BModeR3.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR3.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 3 < (int)BModeMultiplicity.Value };
                IItemCharModeR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(4, (int)BModeMultiplicity.Value); };
                BModeR3.Children.Add(IItemCharModeR3);
            }
            {
                BModeR4.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR4.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 4 < (int)BModeMultiplicity.Value };
                IItemCharModeR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(5, (int)BModeMultiplicity.Value); };
                BModeR4.Children.Add(IItemCharModeR4);
            }
            {
                BModeR5.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR5.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 5 < (int)BModeMultiplicity.Value };
                // Raising the counter also turns on every lower index. With the counter at 2, a
                // change to CharModeR5 sets it to Max(6, 2) = 6, so R2, R3 and R4 become active
                // too, carrying whatever bytes they already hold.
                IItemCharModeR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(6, (int)BModeMultiplicity.Value); };
                BModeR5.Children.Add(IItemCharModeR5);
            }
            {
                BModeR6.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR6.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 6 < (int)BModeMultiplicity.Value };
                IItemCharModeR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(7, (int)BModeMultiplicity.Value); };
                BModeR6.Children.Add(IItemCharModeR6);
            }
            {
                BModeR7.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR7.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 7 < (int)BModeMultiplicity.Value };
                IItemCharModeR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(8, (int)BModeMultiplicity.Value); };
                BModeR7.Children.Add(IItemCharModeR7);
            }
            {
                BModeR8.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR8.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 8 < (int)BModeMultiplicity.Value };
                IItemCharModeR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(9, (int)BModeMultiplicity.Value); };
                BModeR8.Children.Add(IItemCharModeR8);
            }
            {
                BModeR9.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR9.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 9 < (int)BModeMultiplicity.Value };
                IItemCharModeR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(10, (int)BModeMultiplicity.Value); };
                BModeR9.Children.Add(IItemCharModeR9);
            }
            {
                BModeR10.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR10.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 10 < (int)BModeMultiplicity.Value };
                IItemCharModeR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(11, (int)BModeMultiplicity.Value); };
                BModeR10.Children.Add(IItemCharModeR10);
            }
            {
                BModeR11.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                // Block R11 is active when 11 < count, that is for a count of 12 or more; its
                // handler sets the count to Max(12, count).
                BModeR11.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 11 < (int)BModeMultiplicity.Value };
                IItemCharModeR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(12, (int)BModeMultiplicity.Value); };
                BModeR11.Children.Add(IItemCharModeR11);
            }
            {
                BModeR12.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR12.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 12 < (int)BModeMultiplicity.Value };
                IItemCharModeR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(13, (int)BModeMultiplicity.Value); };
                BModeR12.Children.Add(IItemCharModeR12);
            }
            {
                BModeR13.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR13.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 13 < (int)BModeMultiplicity.Value };
                IItemCharModeR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(14, (int)BModeMultiplicity.Value); };
                BModeR13.Children.Add(IItemCharModeR13);
            }
            {
                BModeR14.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR14.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 14 < (int)BModeMultiplicity.Value };
                IItemCharModeR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(15, (int)BModeMultiplicity.Value); };
                BModeR14.Children.Add(IItemCharModeR14);
            }
            {
                BModeR15.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR15.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 15 < (int)BModeMultiplicity.Value };
                IItemCharModeR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(16, (int)BModeMultiplicity.Value); };
                BModeR15.Children.Add(IItemCharModeR15);
            }
            {
                BModeR16.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR16.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 16 < (int)BModeMultiplicity.Value };
                IItemCharModeR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(17, (int)BModeMultiplicity.Value); };
                BModeR16.Children.Add(IItemCharModeR16);
            }
            {
                BModeR17.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BModeR17.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = () => 17 < (int)BModeMultiplicity.Value };
                // The last mode handler's floor is 18. It never raises the count above 18, but the
                // counter stays writable, so a direct write can set any value.
                IItemCharModeR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModeMultiplicity.Value = Math.Max(18, (int)BModeMultiplicity.Value); };
                BModeR17.Children.Add(IItemCharModeR17);
            }
            {
                // The text blocks repeat the mode wiring against BTextMultiplicity. Block R0 needs
                // a valid root and a text count above 0.
                BTextR0.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR0.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 0 < (int)BTextMultiplicity.Value };
                // A change to CharTextR0 lifts the text count to at least 1; from the default of
                // 34 it stays 34.
                IItemCharTextR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(1, (int)BTextMultiplicity.Value); };
                BTextR0.Children.Add(IItemCharTextR0);
            }
            {
                BTextR1.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR1.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 1 < (int)BTextMultiplicity.Value };
                IItemCharTextR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(2, (int)BTextMultiplicity.Value); };
                BTextR1.Children.Add(IItemCharTextR1);
            }
            {
                BTextR2.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR2.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 2 < (int)BTextMultiplicity.Value };
                IItemCharTextR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(3, (int)BTextMultiplicity.Value); };
                BTextR2.Children.Add(IItemCharTextR2);
            }
            {
                BTextR3.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR3.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 3 < (int)BTextMultiplicity.Value };
                IItemCharTextR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(4, (int)BTextMultiplicity.Value); };
                BTextR3.Children.Add(IItemCharTextR3);
            }
            {
                BTextR4.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR4.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 4 < (int)BTextMultiplicity.Value };
                IItemCharTextR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(5, (int)BTextMultiplicity.Value); };
                BTextR4.Children.Add(IItemCharTextR4);
            }
            {
                BTextR5.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR5.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 5 < (int)BTextMultiplicity.Value };
                IItemCharTextR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(6, (int)BTextMultiplicity.Value); };
                BTextR5.Children.Add(IItemCharTextR5);
            }
            {
                BTextR6.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR6.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 6 < (int)BTextMultiplicity.Value };
                IItemCharTextR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(7, (int)BTextMultiplicity.Value); };
                BTextR6.Children.Add(IItemCharTextR6);
            }
            {
                BTextR7.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR7.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 7 < (int)BTextMultiplicity.Value };
                IItemCharTextR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(8, (int)BTextMultiplicity.Value); };
                BTextR7.Children.Add(IItemCharTextR7);
            }
            {
                BTextR8.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR8.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 8 < (int)BTextMultiplicity.Value };
                IItemCharTextR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(9, (int)BTextMultiplicity.Value); };
                BTextR8.Children.Add(IItemCharTextR8);
            }
            {
                BTextR9.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR9.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 9 < (int)BTextMultiplicity.Value };
                IItemCharTextR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(10, (int)BTextMultiplicity.Value); };
                BTextR9.Children.Add(IItemCharTextR9);
            }
            {
                BTextR10.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR10.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 10 < (int)BTextMultiplicity.Value };
                // A change to CharTextR10 raises the text count to at least 11. With the count at
                // 4, that also activates R4 through R9 along with R10.
                IItemCharTextR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(11, (int)BTextMultiplicity.Value); };
                BTextR10.Children.Add(IItemCharTextR10);
            }
            {
                BTextR11.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR11.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 11 < (int)BTextMultiplicity.Value };
                IItemCharTextR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(12, (int)BTextMultiplicity.Value); };
                BTextR11.Children.Add(IItemCharTextR11);
            }
            {
                BTextR12.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR12.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 12 < (int)BTextMultiplicity.Value };
                IItemCharTextR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(13, (int)BTextMultiplicity.Value); };
                BTextR12.Children.Add(IItemCharTextR12);
            }
            {
                BTextR13.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR13.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 13 < (int)BTextMultiplicity.Value };
                IItemCharTextR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(14, (int)BTextMultiplicity.Value); };
                BTextR13.Children.Add(IItemCharTextR13);
            }
            {
                BTextR14.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR14.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 14 < (int)BTextMultiplicity.Value };
                IItemCharTextR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(15, (int)BTextMultiplicity.Value); };
                BTextR14.Children.Add(IItemCharTextR14);
            }
            {
                BTextR15.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR15.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 15 < (int)BTextMultiplicity.Value };
                IItemCharTextR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(16, (int)BTextMultiplicity.Value); };
                BTextR15.Children.Add(IItemCharTextR15);
            }
            {
                BTextR16.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR16.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 16 < (int)BTextMultiplicity.Value };
                IItemCharTextR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(17, (int)BTextMultiplicity.Value); };
                BTextR16.Children.Add(IItemCharTextR16);
            }
            {
                BTextR17.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR17.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 17 < (int)BTextMultiplicity.Value };
                IItemCharTextR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(18, (int)BTextMultiplicity.Value); };
                BTextR17.Children.Add(IItemCharTextR17);
            }
            {
                // From R18 onward only text blocks exist. Their conditions compare against the
                // text counter alone, so the mode counter has no effect on them.
                BTextR18.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR18.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 18 < (int)BTextMultiplicity.Value };
                IItemCharTextR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(19, (int)BTextMultiplicity.Value); };
                BTextR18.Children.Add(IItemCharTextR18);
            }
            {
                BTextR19.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR19.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 19 < (int)BTextMultiplicity.Value };
                IItemCharTextR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(20, (int)BTextMultiplicity.Value); };
                BTextR19.Children.Add(IItemCharTextR19);
            }
            {
                BTextR20.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR20.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 20 < (int)BTextMultiplicity.Value };
                IItemCharTextR20.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(21, (int)BTextMultiplicity.Value); };
                BTextR20.Children.Add(IItemCharTextR20);
            }
            {
                BTextR21.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR21.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 21 < (int)BTextMultiplicity.Value };
                IItemCharTextR21.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(22, (int)BTextMultiplicity.Value); };
                BTextR21.Children.Add(IItemCharTextR21);
            }
            {
                BTextR22.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR22.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 22 < (int)BTextMultiplicity.Value };
                IItemCharTextR22.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(23, (int)BTextMultiplicity.Value); };
                BTextR22.Children.Add(IItemCharTextR22);
            }
            {
                BTextR23.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR23.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 23 < (int)BTextMultiplicity.Value };
                IItemCharTextR23.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(24, (int)BTextMultiplicity.Value); };
                BTextR23.Children.Add(IItemCharTextR23);
            }
            {
                BTextR24.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR24.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 24 < (int)BTextMultiplicity.Value };
                IItemCharTextR24.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(25, (int)BTextMultiplicity.Value); };
                BTextR24.Children.Add(IItemCharTextR24);
            }
            {
                BTextR25.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR25.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 25 < (int)BTextMultiplicity.Value };
                IItemCharTextR25.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(26, (int)BTextMultiplicity.Value); };
                BTextR25.Children.Add(IItemCharTextR25);
            }
            {
                BTextR26.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR26.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 26 < (int)BTextMultiplicity.Value };
                IItemCharTextR26.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(27, (int)BTextMultiplicity.Value); };
                BTextR26.Children.Add(IItemCharTextR26);
            }
            {
                BTextR27.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR27.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 27 < (int)BTextMultiplicity.Value };
                IItemCharTextR27.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(28, (int)BTextMultiplicity.Value); };
                BTextR27.Children.Add(IItemCharTextR27);
            }
            {
                BTextR28.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR28.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 28 < (int)BTextMultiplicity.Value };
                IItemCharTextR28.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(29, (int)BTextMultiplicity.Value); };
                BTextR28.Children.Add(IItemCharTextR28);
            }
            {
                BTextR29.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR29.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 29 < (int)BTextMultiplicity.Value };
                IItemCharTextR29.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(30, (int)BTextMultiplicity.Value); };
                BTextR29.Children.Add(IItemCharTextR29);
            }
            {
                BTextR30.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR30.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 30 < (int)BTextMultiplicity.Value };
                IItemCharTextR30.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(31, (int)BTextMultiplicity.Value); };
                BTextR30.Children.Add(IItemCharTextR30);
            }
            {
                BTextR31.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR31.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 31 < (int)BTextMultiplicity.Value };
                IItemCharTextR31.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(32, (int)BTextMultiplicity.Value); };
                BTextR31.Children.Add(IItemCharTextR31);
            }
            {
                BTextR32.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR32.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 32 < (int)BTextMultiplicity.Value };
                IItemCharTextR32.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(33, (int)BTextMultiplicity.Value); };
                BTextR32.Children.Add(IItemCharTextR32);
            }
            {
                BTextR33.Dependencies.Add(new Dependency() { Item = BArchiveDataR0, Condition = () => BArchiveDataR0.IsValid });
                BTextR33.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = () => 33 < (int)BTextMultiplicity.Value };
                // The final text handler floors the count at 34, the number of CText blocks
                // created here. With default settings every text byte therefore goes into
                // HelperText.
                IItemCharTextR33.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(34, (int)BTextMultiplicity.Value); };
                BTextR33.Children.Add(IItemCharTextR33);
            }

            // The root is stored only after every child, handler and getter has been attached; the
            // Data property casts this same slot back to CArchiveData.
            RootBlock[0] = BArchiveDataR0; // make Block 'Root' to be the root Block of this Message
            #endregion RootBlock
        }

        /// <summary>
        /// Reads RootBlock[0] on every call rather than caching it. The cast throws
        /// InvalidCastException if that slot holds a block of another type.
        /// </summary>
        public CArchiveData Data { get { return (CArchiveData)this.RootBlock[0]; } }


        /// <summary>
        /// Root block type. Its accessors hold no references: each get or set searches Items or
        /// Blocks again. They keep working as long as item names follow the pattern used in the
        /// constructor, at the cost of a linear scan on every access.
        /// </summary>
        public class CArchiveData : Block
        {
            /// <summary>
            /// Filters Blocks by type with an 'as' test and copies the matches into a new array on
            /// every read. The array keeps the order of Blocks, so an index is a position among the
            /// CMode entries, not the number in the block's name.
            /// </summary>
            public CMode[] BlockMode { get { return Blocks.Where(b => b as CMode != null).Select(o => (CMode)o).ToArray(); } }
            /// <summary>
            /// Reads and writes the mode counter by exact UniqueName. SingleOrDefault returns null
            /// when no item has that name, and the following .Value then throws
            /// NullReferenceException. If two items share the name, SingleOrDefault throws
            /// InvalidOperationException.
            /// </summary>
            public int BlockModeMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "ModeMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "ModeMultiplicity").Value = value; } }
            /// <summary>
            /// Converts between the per-block mode bytes and a single byte array; the mode
            /// adapter's getter in the constructor reads it.
            /// </summary>
            public byte[] HelperMode
            {
                get
                {
                    // The array length comes from the counter, not from the number of blocks: with
                    // a count of 5 the result is the first five CharMode bytes. A count of 0
                    // returns an empty array, and a negative count makes the allocation throw
                    // OverflowException.
                    var content = new byte[BlockModeMultiplicity];
                    // The loop re-reads the counter and rebuilds BlockMode on every pass. If the
                    // counter exceeds BlockMode.Length, BlockMode[i] throws
                    // IndexOutOfRangeException once i reaches that length.
                    for (int i = 0; i < BlockModeMultiplicity; i++)
                        content[i] = BlockMode[i].ItemCharMode;
                    return content;
                }
                set
                {
                    // Copies only as many bytes as both the input and the block array hold. With
                    // eighteen mode blocks present, a 25-byte input fills all eighteen and drops
                    // the rest, while a 3-byte input writes blocks 0 to 2 and leaves the others
                    // unchanged. A null input throws NullReferenceException at value.Length.
                    for (int i = 0; i < value.Length && i < BlockMode.Length; i++)
                        BlockMode[i].ItemCharMode = value[i];
                }
            }

            /// <summary>
            /// Same type filter as BlockMode, for CText blocks, and equally rebuilt on each read.
            /// </summary>
            public CText[] BlockText { get { return Blocks.Where(b => b as CText != null).Select(o => (CText)o).ToArray(); } }
            /// <summary>
            /// Text counter accessor, with the same exact-name lookup and the same failure
            /// behaviour as BlockModeMultiplicity.
            /// </summary>
            public int BlockTextMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value = value; } }
            public byte[] HelperText
            {
                get
                {
                    // Sized by the text counter. With the default of 34 and thirty-four CText
                    // blocks, the array holds every CharText byte in the order of Blocks.
                    var content = new byte[BlockTextMultiplicity];
                    for (int i = 0; i < BlockTextMultiplicity; i++)
                        content[i] = BlockText[i].ItemCharText;
                    return content;
                }
                set
                {
                    // Bounded by both lengths, like the mode setter. A 10-byte input rewrites only
                    // the first ten text blocks, and the text count changes only through the
                    // handlers on the individual items.
                    for (int i = 0; i < value.Length && i < BlockText.Length; i++)
                        BlockText[i].ItemCharText = value[i];
                }
            }

            /// <summary>
            /// Each scalar accessor takes the UniqueName up to its last capital R and compares that
            /// prefix with the field name; GroupR0 gives Group. Contains runs first, so Substring
            /// never receives the -1 that LastIndexOf returns for a name without a capital R. That
            /// same check keeps both counters out of every match.
            /// </summary>
            public Int16 ItemGroup { get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Group").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Group").Value = value; } }
            /// <summary>
            /// NumberR0 yields Number. The lower-case r inside Number is not searched for, because
            /// only the capital R counts.
            /// </summary>
            public Int16 ItemNumber { get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Number").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Number").Value = value; } }
            /// <summary>
            /// XR0 yields X. The prefix is compared for equality, so this lookup does not also
            /// match SXR0, whose prefix is SX.
            /// </summary>
            public Single ItemX { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X").Value = value; } }
            public Single ItemY { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y").Value = value; } }
            /// <summary>
            /// UeberR0 is cut at the capital R before 0, giving Ueber; SUeberR0 gives SUeber, so
            /// neither matches the other's lookup.
            /// </summary>
            public Single ItemUeber { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Ueber").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Ueber").Value = value; } }
            public Int16 ItemGauge { get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gauge").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gauge").Value = value; } }
            /// <summary>
            /// Km is cast to Int32 to agree with the Item&lt;Int32&gt; created for it. Each cast in
            /// these accessors has to follow the item type declared in the constructor.
            /// </summary>
            public Int32 ItemKm { get { return (Int32)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Km").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Km").Value = value; } }
            /// <summary>
            /// The six time parts are independent bytes. No accessor here checks ranges, so a value
            /// such as 13 for ItemMonth passes through unchanged.
            /// </summary>
            public byte ItemYear { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value; } }
            public byte ItemMonth { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value; } }
            public byte ItemDay { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value; } }
            public byte ItemHour { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value; } }
            public byte ItemMinute { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value = value; } }
            public byte ItemSecond { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value = value; } }
            /// <summary>
            /// SXR0 gives prefix SX, and the lookup compares the whole prefix rather than a suffix
            /// or substring.
            /// </summary>
            public Single ItemSX { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SX").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SX").Value = value; } }
            public Single ItemSY { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SY").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SY").Value = value; } }
            public Single ItemSUeber { get { return (Single)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SUeber").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SUeber").Value = value; } }
            /// <summary>
            /// Code is found by name like the other scalars; its place as the last data child does
            /// not affect this lookup.
            /// </summary>
            public UInt16 ItemCode { get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value; } }
            /// <summary>
            /// AdapterModeR0 reduces to AdapterMode under the same prefix rule, so the adapters
            /// resolve like any scalar. Reading returns whatever the adapter exposes as Value. The
            /// constructor gives each adapter only a Getter, so what a write does is up to
            /// ItemAdapter.
            /// </summary>
            public string AdapterMode { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMode").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMode").Value = value; } }
            /// <summary>
            /// AdapterTextR0 is cut at its last capital R, the one before 0, giving AdapterText;
            /// the lower-case r in Adapter is not matched.
            /// </summary>
            public string AdapterText { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value = value; } }
        }

        /// <summary>
        /// Mode character block holding a single byte item; the constructor creates eighteen of
        /// these, R0 through R17.
        /// </summary>
        public class CMode : Block
        {
            #region Child
            /// <summary>
            /// CharModeR5 is cut at index 8 to give CharMode, so each mode block's item matches
            /// whatever its number. A second item with a CharMode prefix in the same block would
            /// make SingleOrDefault throw.
            /// </summary>
            public byte ItemCharMode { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMode").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMode").Value = value; } }
            #endregion Child
        }

        /// <summary>
        /// Text character block holding a single byte item; thirty-four are created, R0 through
        /// R33.
        /// </summary>
        public class CText : Block
        {
            #region Child
            /// <summary>
            /// Uses the same prefix rule as CMode: CharTextR33 gives CharText, and a block with no
            /// such item makes .Value throw NullReferenceException.
            /// </summary>
            public byte ItemCharText { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharText").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharText").Value = value; } }
            #endregion Child
        }
    }
}
