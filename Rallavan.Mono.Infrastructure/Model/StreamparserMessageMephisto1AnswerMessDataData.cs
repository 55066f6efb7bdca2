/*
 * Builds and exposes the item tree of one fixed message layout with Id 15. The constructor creates
 * a root CMessDataData block holding 17 scalar items, 18 one-byte CMode blocks, 34 one-byte CText
 * blocks, two multiplicity counters and two string adapters. It adds them to the root's Children
 * in a fixed order, wires conditions and change handlers, and stores the root in RootBlock[0] for
 * Data. The counters are shared state: block conditions read them, writes to a block's byte raise
 * them, and HelperMode and HelperText size their arrays by them. Typed properties find items by
 * UniqueName, so those names must stay unique.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Extensions;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Declares no fields of its own; everything the constructor builds is reached through the base
    /// class's RootBlock slot, which the Data property reads back with a cast.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerMessDataData : StreamparserMessage
    {
        #region Constructor

        /// <summary>
        /// Runs in five phases. It creates the root, the scalar items and the adapters; then the 18
        /// mode blocks, the 34 text blocks and their two counters; then attaches them all to the
        /// root's Children; then sets the adapter getters and gives each block a validity
        /// condition, a multiplicity condition and a change handler; and finally publishes the root
        /// in RootBlock[0]. Items receive their parent block as a constructor argument and are also
        /// added to that block's Children explicitly.
        /// </summary>
        public StreamparserMessageMephisto1AnswerMessDataData()
            : base()
        {
            #region Block DataData

            // The identifier 15 is the same for every instance of this class, and Name and
            // UniqueName below are likewise fixed strings.
            this.Id = 15;
            this.Name = "AnswerMessDataData";
            this.UniqueName = "AnswerMessDataData";

            // The single root block. Its UniqueName "MessDataDataR0" follows the same
            // "<name>R<index>" pattern as the items, with index 0 since there is only one root.
            CMessDataData BMessDataDataR0 = new CMessDataData() { Name = "MessDataDataR0", UniqueName = "MessDataDataR0" };

            #region Item Group

            // Scalar items get the root as constructor argument and are added to its Children
            // later in one sequence. UniqueName is Name plus "R0", and the CMessDataData accessors
            // cut at the last uppercase 'R', so "GroupR0" reduces to "Group" and is what ItemGroup
            // finds. Int16 holds -32768 to 32767.
            Item<Int16> BGroupR0 = new Item<Int16>(BMessDataDataR0) { UniqueName = "GroupR0", Name = "Group", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Number

            // Number shares Group's Int16 range. Like every scalar item here, it has both
            // ValueIsWritable and IsSerializable set to true.
            Item<Int16> BNumberR0 = new Item<Int16>(BMessDataDataR0) { UniqueName = "NumberR0", Name = "Number", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item X

            // X is the first of three float items, X, Y and Ueber, which sit together in Children
            // between Number and Gauge. ItemX reads it back with a float cast.
            Item<float> BXR0 = new Item<float>(BMessDataDataR0) { UniqueName = "XR0", Name = "X", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Y

            // "YR0" trims to "Y". The accessor compares the trimmed prefix for equality, so "SYR0"
            // trims to "SY" and never matches ItemY's lookup.
            Item<float> BYR0 = new Item<float>(BMessDataDataR0) { UniqueName = "YR0", Name = "Y", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Ueber

            // "UeberR0" contains a lowercase r. LastIndexOf('R') is case-sensitive, so the cut
            // falls at index 5 and the trimmed name is "Ueber".
            Item<float> BUeberR0 = new Item<float>(BMessDataDataR0) { UniqueName = "UeberR0", Name = "Ueber", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Gauge

            // Gauge is an Int16 and sits between the float Ueber and the Int32 Km in the child
            // order.
            Item<Int16> BGaugeR0 = new Item<Int16>(BMessDataDataR0) { UniqueName = "GaugeR0", Name = "Gauge", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Km

            // Km is the one Int32 among the serializable scalar items, so it can hold values
            // beyond the Int16 range of Group, Number and Gauge.
            Item<Int32> BKmR0 = new Item<Int32>(BMessDataDataR0) { UniqueName = "KmR0", Name = "Km", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Year

            // Year starts a run of six byte items, Year through Second, each limited to 0 to 255.
            // The lowercase r in "YearR0" is skipped, and the uppercase R at index 4 is where the
            // name is cut.
            Item<byte> BYearR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Month

            // Month is a byte item, added to Children directly after Year so the six byte items
            // stay consecutive.
            Item<byte> BMonthR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Day

            // Day is a byte item; ItemDay reads it back with a byte cast, so the stored value is
            // expected to be a byte.
            Item<byte> BDayR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Hour

            // Hour is a byte item; its UniqueName "HourR0" has a lowercase r before the uppercase
            // R, and only the uppercase one is cut at.
            Item<byte> BHourR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "HourR0", Name = "Hour", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Minute

            // Minute is a byte item, fourth of the six date and time bytes in Children order.
            Item<byte> BMinuteR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "MinuteR0", Name = "Minute", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Second

            // Second closes the byte run. The floats SX, SY and SUber follow it in Children.
            Item<byte> BSecondR0 = new Item<byte>(BMessDataDataR0) { UniqueName = "SecondR0", Name = "Second", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item SX

            // "SXR0" trims to "SX", which is a different key from "X". The lookup uses string
            // equality, not a StartsWith or EndsWith test, so the two items stay apart.
            Item<float> BSXR0 = new Item<float>(BMessDataDataR0) { UniqueName = "SXR0", Name = "SX", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item SY

            // SY is the second of the three trailing floats; like SX, it cannot be confused with
            // its single-letter counterpart Y.
            Item<float> BSYR0 = new Item<float>(BMessDataDataR0) { UniqueName = "SYR0", Name = "SY", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item SUber

            // For "SUberR0", LastIndexOf('R') returns 5, past the lowercase r at 4, so the key is
            // "SUber". It is spelled differently from "Ueber", and the two keys do not collide.
            Item<float> BSUberR0 = new Item<float>(BMessDataDataR0) { UniqueName = "SUberR0", Name = "SUber", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Item Code

            // Code is a ushort holding 0 to 65535. It is declared among the scalars but is added
            // to Children only after the last text block, so in the child order it follows all 52
            // repeating blocks.
            Item<ushort> BCodeR0 = new Item<ushort>(BMessDataDataR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #region Adapter AdapterMode

            // The two adapters are string-valued and are created without a parent argument, unlike
            // the items. Their dependency, their Getter and their place in Children are set after
            // the data items are attached.
            ItemAdapter<String> BAdapterModeR0 = new ItemAdapter<String>() { UniqueName = "AdapterModeR0", Name = "AdapterModeR0" };

            #endregion

            #region Adapter AdapterText

            // AdapterText is set up like AdapterMode but reads the 34 text blocks instead of the
            // 18 mode blocks.
            ItemAdapter<String> BAdapterTextR0 = new ItemAdapter<String>() { UniqueName = "AdapterTextR0", Name = "AdapterTextR0" };

            #endregion

            #region Block Mode

            #region R0

            // First of 18 CMode blocks, R0 through R17, each holding exactly one byte item.
            // HelperMode indexes BlockMode by position, so the k-th CMode block it sees is treated
            // as block Rk.
            CMode BModeR0 = new CMode { Name = "ModeR0", UniqueName = "ModeR0" };

            #region Item CharMode

            // The block, not the root, is passed as the parent and later receives the item in its
            // Children. CMode.ItemCharMode finds it by the trimmed name "CharMode".
            Item<byte> BCharModeR0 = new Item<byte>(BModeR0) { UniqueName = "CharModeR0", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R1

            // Mode blocks R1 to R16 repeat the R0 pattern. Only the index suffix changes, and the
            // trim removes it, so one accessor fits all of them.
            CMode BModeR1 = new CMode { Name = "ModeR1", UniqueName = "ModeR1" };

            #region Item CharMode

            Item<byte> BCharModeR1 = new Item<byte>(BModeR1) { UniqueName = "CharModeR1", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R2

            CMode BModeR2 = new CMode { Name = "ModeR2", UniqueName = "ModeR2" };

            #region Item CharMode

            Item<byte> BCharModeR2 = new Item<byte>(BModeR2) { UniqueName = "CharModeR2", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R3

            CMode BModeR3 = new CMode { Name = "ModeR3", UniqueName = "ModeR3" };

            #region Item CharMode

            Item<byte> BCharModeR3 = new Item<byte>(BModeR3) { UniqueName = "CharModeR3", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R4

            CMode BModeR4 = new CMode { Name = "ModeR4", UniqueName = "ModeR4" };

            #region Item CharMode

            Item<byte> BCharModeR4 = new Item<byte>(BModeR4) { UniqueName = "CharModeR4", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R5

            CMode BModeR5 = new CMode { Name = "ModeR5", UniqueName = "ModeR5" };

            #region Item CharMode

            Item<byte> BCharModeR5 = new Item<byte>(BModeR5) { UniqueName = "CharModeR5", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R6

            CMode BModeR6 = new CMode { Name = "ModeR6", UniqueName = "ModeR6" };

            #region Item CharMode

            Item<byte> BCharModeR6 = new Item<byte>(BModeR6) { UniqueName = "CharModeR6", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R7

            CMode BModeR7 = new CMode { Name = "ModeR7", UniqueName = "ModeR7" };

            #region Item CharMode

            Item<byte> BCharModeR7 = new Item<byte>(BModeR7) { UniqueName = "CharModeR7", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R8

            CMode BModeR8 = new CMode { Name = "ModeR8", UniqueName = "ModeR8" };

            #region Item CharMode

            Item<byte> BCharModeR8 = new Item<byte>(BModeR8) { UniqueName = "CharModeR8", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R9

            CMode BModeR9 = new CMode { Name = "ModeR9", UniqueName = "ModeR9" };

            #region Item CharMode

            Item<byte> BCharModeR9 = new Item<byte>(BModeR9) { UniqueName = "CharModeR9", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R10

            CMode BModeR10 = new CMode { Name = "ModeR10", UniqueName = "ModeR10" };

            #region Item CharMode

            Item<byte> BCharModeR10 = new Item<byte>(BModeR10) { UniqueName = "CharModeR10", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R11

            CMode BModeR11 = new CMode { Name = "ModeR11", UniqueName = "ModeR11" };

            #region Item CharMode

            Item<byte> BCharModeR11 = new Item<byte>(BModeR11) { UniqueName = "CharModeR11", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R12

            CMode BModeR12 = new CMode { Name = "ModeR12", UniqueName = "ModeR12" };

            #region Item CharMode

            Item<byte> BCharModeR12 = new Item<byte>(BModeR12) { UniqueName = "CharModeR12", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R13

            CMode BModeR13 = new CMode { Name = "ModeR13", UniqueName = "ModeR13" };

            #region Item CharMode

            Item<byte> BCharModeR13 = new Item<byte>(BModeR13) { UniqueName = "CharModeR13", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R14

            CMode BModeR14 = new CMode { Name = "ModeR14", UniqueName = "ModeR14" };

            #region Item CharMode

            Item<byte> BCharModeR14 = new Item<byte>(BModeR14) { UniqueName = "CharModeR14", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R15

            CMode BModeR15 = new CMode { Name = "ModeR15", UniqueName = "ModeR15" };

            #region Item CharMode

            Item<byte> BCharModeR15 = new Item<byte>(BModeR15) { UniqueName = "CharModeR15", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R16

            CMode BModeR16 = new CMode { Name = "ModeR16", UniqueName = "ModeR16" };

            #region Item CharMode

            Item<byte> BCharModeR16 = new Item<byte>(BModeR16) { UniqueName = "CharModeR16", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R17

            CMode BModeR17 = new CMode { Name = "ModeR17", UniqueName = "ModeR17" };

            #region Item CharMode

            // Last mode block. Its index 17 means its multiplicity condition, 17 <
            // ModeMultiplicity, holds only when the counter is 18.
            Item<byte> BCharModeR17 = new Item<byte>(BModeR17) { UniqueName = "CharModeR17", Name = "CharMode", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region Item ModeMultiplicity

            // Counter for the active mode blocks. It is a child of the root, not of any CMode, and
            // its default 18 equals the number of CMode blocks, so at start every mode condition k
            // < 18 holds. It is not serializable and is shown at Specialist GUI level. Its name
            // has no uppercase R, so the prefix accessors skip it and only the exact-name lookup
            // in BlockModeMultiplicity finds it.
            Item<int> BModeMultiplicity = new Item<int>(BMessDataDataR0) { UniqueName = "ModeMultiplicity", Name = "ModeMultiplicity", GuiLevel = Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 18, IsSerializable = false };

            #endregion

            #endregion

            #region Block Text

            #region R0

            // First of 34 CText blocks, R0 through R33, each shaped like a mode block with a
            // single byte item.
            CText BTextR0 = new CText { Name = "TextR0", UniqueName = "TextR0" };

            #region Item CharText

            // "CharTextR0" trims to "CharText", which is the key CText.ItemCharText looks for in
            // its own block.
            Item<byte> BCharTextR0 = new Item<byte>(BTextR0) { UniqueName = "CharTextR0", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R1

            CText BTextR1 = new CText { Name = "TextR1", UniqueName = "TextR1" };

            #region Item CharText

            Item<byte> BCharTextR1 = new Item<byte>(BTextR1) { UniqueName = "CharTextR1", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R2

            CText BTextR2 = new CText { Name = "TextR2", UniqueName = "TextR2" };

            #region Item CharText

            Item<byte> BCharTextR2 = new Item<byte>(BTextR2) { UniqueName = "CharTextR2", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R3

            CText BTextR3 = new CText { Name = "TextR3", UniqueName = "TextR3" };

            #region Item CharText

            Item<byte> BCharTextR3 = new Item<byte>(BTextR3) { UniqueName = "CharTextR3", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R4

            CText BTextR4 = new CText { Name = "TextR4", UniqueName = "TextR4" };

            #region Item CharText

            Item<byte> BCharTextR4 = new Item<byte>(BTextR4) { UniqueName = "CharTextR4", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R5

            CText BTextR5 = new CText { Name = "TextR5", UniqueName = "TextR5" };

            #region Item CharText

            Item<byte> BCharTextR5 = new Item<byte>(BTextR5) { UniqueName = "CharTextR5", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R6

            CText BTextR6 = new CText { Name = "TextR6", UniqueName = "TextR6" };

            #region Item CharText

            Item<byte> BCharTextR6 = new Item<byte>(BTextR6) { UniqueName = "CharTextR6", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R7

            CText BTextR7 = new CText { Name = "TextR7", UniqueName = "TextR7" };

            #region Item CharText

            Item<byte> BCharTextR7 = new Item<byte>(BTextR7) { UniqueName = "CharTextR7", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R8

            CText BTextR8 = new CText { Name = "TextR8", UniqueName = "TextR8" };

            #region Item CharText

            Item<byte> BCharTextR8 = new Item<byte>(BTextR8) { UniqueName = "CharTextR8", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R9

            CText BTextR9 = new CText { Name = "TextR9", UniqueName = "TextR9" };

            #region Item CharText

            Item<byte> BCharTextR9 = new Item<byte>(BTextR9) { UniqueName = "CharTextR9", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R10

            CText BTextR10 = new CText { Name = "TextR10", UniqueName = "TextR10" };

            #region Item CharText

            Item<byte> BCharTextR10 = new Item<byte>(BTextR10) { UniqueName = "CharTextR10", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R11

            CText BTextR11 = new CText { Name = "TextR11", UniqueName = "TextR11" };

            #region Item CharText

            Item<byte> BCharTextR11 = new Item<byte>(BTextR11) { UniqueName = "CharTextR11", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R12

            CText BTextR12 = new CText { Name = "TextR12", UniqueName = "TextR12" };

            #region Item CharText

            Item<byte> BCharTextR12 = new Item<byte>(BTextR12) { UniqueName = "CharTextR12", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R13

            CText BTextR13 = new CText { Name = "TextR13", UniqueName = "TextR13" };

            #region Item CharText

            Item<byte> BCharTextR13 = new Item<byte>(BTextR13) { UniqueName = "CharTextR13", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R14

            CText BTextR14 = new CText { Name = "TextR14", UniqueName = "TextR14" };

            #region Item CharText

            Item<byte> BCharTextR14 = new Item<byte>(BTextR14) { UniqueName = "CharTextR14", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R15

            CText BTextR15 = new CText { Name = "TextR15", UniqueName = "TextR15" };

            #region Item CharText

            Item<byte> BCharTextR15 = new Item<byte>(BTextR15) { UniqueName = "CharTextR15", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R16

            CText BTextR16 = new CText { Name = "TextR16", UniqueName = "TextR16" };

            #region Item CharText

            Item<byte> BCharTextR16 = new Item<byte>(BTextR16) { UniqueName = "CharTextR16", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R17

            CText BTextR17 = new CText { Name = "TextR17", UniqueName = "TextR17" };

            #region Item CharText

            Item<byte> BCharTextR17 = new Item<byte>(BTextR17) { UniqueName = "CharTextR17", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R18

            // From R18 on, the text blocks have no CMode counterpart, because the mode blocks stop
            // at R17.
            CText BTextR18 = new CText { Name = "TextR18", UniqueName = "TextR18" };

            #region Item CharText

            Item<byte> BCharTextR18 = new Item<byte>(BTextR18) { UniqueName = "CharTextR18", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R19

            CText BTextR19 = new CText { Name = "TextR19", UniqueName = "TextR19" };

            #region Item CharText

            Item<byte> BCharTextR19 = new Item<byte>(BTextR19) { UniqueName = "CharTextR19", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R20

            CText BTextR20 = new CText { Name = "TextR20", UniqueName = "TextR20" };

            #region Item CharText

            Item<byte> BCharTextR20 = new Item<byte>(BTextR20) { UniqueName = "CharTextR20", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R21

            CText BTextR21 = new CText { Name = "TextR21", UniqueName = "TextR21" };

            #region Item CharText

            Item<byte> BCharTextR21 = new Item<byte>(BTextR21) { UniqueName = "CharTextR21", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R22

            CText BTextR22 = new CText { Name = "TextR22", UniqueName = "TextR22" };

            #region Item CharText

            Item<byte> BCharTextR22 = new Item<byte>(BTextR22) { UniqueName = "CharTextR22", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R23

            CText BTextR23 = new CText { Name = "TextR23", UniqueName = "TextR23" };

            #region Item CharText

            Item<byte> BCharTextR23 = new Item<byte>(BTextR23) { UniqueName = "CharTextR23", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R24

            CText BTextR24 = new CText { Name = "TextR24", UniqueName = "TextR24" };

            #region Item CharText

            Item<byte> BCharTextR24 = new Item<byte>(BTextR24) { UniqueName = "CharTextR24", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R25

            CText BTextR25 = new CText { Name = "TextR25", UniqueName = "TextR25" };

            #region Item CharText

            Item<byte> BCharTextR25 = new Item<byte>(BTextR25) { UniqueName = "CharTextR25", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R26

            CText BTextR26 = new CText { Name = "TextR26", UniqueName = "TextR26" };

            #region Item CharText

            Item<byte> BCharTextR26 = new Item<byte>(BTextR26) { UniqueName = "CharTextR26", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R27

            CText BTextR27 = new CText { Name = "TextR27", UniqueName = "TextR27" };

            #region Item CharText

            Item<byte> BCharTextR27 = new Item<byte>(BTextR27) { UniqueName = "CharTextR27", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R28

            CText BTextR28 = new CText { Name = "TextR28", UniqueName = "TextR28" };

            #region Item CharText

            Item<byte> BCharTextR28 = new Item<byte>(BTextR28) { UniqueName = "CharTextR28", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R29

            CText BTextR29 = new CText { Name = "TextR29", UniqueName = "TextR29" };

            #region Item CharText

            Item<byte> BCharTextR29 = new Item<byte>(BTextR29) { UniqueName = "CharTextR29", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R30

            CText BTextR30 = new CText { Name = "TextR30", UniqueName = "TextR30" };

            #region Item CharText

            Item<byte> BCharTextR30 = new Item<byte>(BTextR30) { UniqueName = "CharTextR30", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R31

            CText BTextR31 = new CText { Name = "TextR31", UniqueName = "TextR31" };

            #region Item CharText

            Item<byte> BCharTextR31 = new Item<byte>(BTextR31) { UniqueName = "CharTextR31", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R32

            CText BTextR32 = new CText { Name = "TextR32", UniqueName = "TextR32" };

            #region Item CharText

            Item<byte> BCharTextR32 = new Item<byte>(BTextR32) { UniqueName = "CharTextR32", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region R33

            // Last text block. Its condition, 33 < TextMultiplicity, holds only when the counter
            // is at its default of 34.
            CText BTextR33 = new CText { Name = "TextR33", UniqueName = "TextR33" };

            #region Item CharText

            Item<byte> BCharTextR33 = new Item<byte>(BTextR33) { UniqueName = "CharTextR33", Name = "CharText", ValueIsWritable = true, IsSerializable = true };

            #endregion

            #endregion

            #region Item TextMultiplicity

            // Counter for the active text blocks. Its default 34 equals the number of CText
            // blocks, and it carries the same flags and GUI level as ModeMultiplicity. Its name
            // also lacks an uppercase R, so the prefix accessors never reach Substring for it.
            Item<int> BTextMultiplicity = new Item<int>(BMessDataDataR0) { UniqueName = "TextMultiplicity", Name = "TextMultiplicity", GuiLevel = Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 34, IsSerializable = false };

            #endregion

            #endregion

            // The attachment order is: the 16 scalars from Group to SUber, ModeMultiplicity, mode
            // blocks R0 to R17, TextMultiplicity, text blocks R0 to R33, Code, then AdapterMode
            // and AdapterText. Reordering these calls changes the child order of the tree.
            BMessDataDataR0.Children.Add(BGroupR0);
            BMessDataDataR0.Children.Add(BNumberR0);
            BMessDataDataR0.Children.Add(BXR0);
            BMessDataDataR0.Children.Add(BYR0);
            BMessDataDataR0.Children.Add(BUeberR0);
            BMessDataDataR0.Children.Add(BGaugeR0);
            BMessDataDataR0.Children.Add(BKmR0);
            BMessDataDataR0.Children.Add(BYearR0);
            BMessDataDataR0.Children.Add(BMonthR0);
            BMessDataDataR0.Children.Add(BDayR0);
            BMessDataDataR0.Children.Add(BHourR0);
            BMessDataDataR0.Children.Add(BMinuteR0);
            BMessDataDataR0.Children.Add(BSecondR0);
            BMessDataDataR0.Children.Add(BSXR0);
            BMessDataDataR0.Children.Add(BSYR0);
            BMessDataDataR0.Children.Add(BSUberR0);
            // Each counter is added directly before the run of blocks whose multiplicity
            // conditions read it.
            BMessDataDataR0.Children.Add(BModeMultiplicity);
            // Mode blocks go in by index so that R0 to R17 are consecutive and ascending, which
            // matches HelperMode's positional indexing of BlockMode.
            BMessDataDataR0.Children.Add(BModeR0);
            BMessDataDataR0.Children.Add(BModeR1);
            BMessDataDataR0.Children.Add(BModeR2);
            BMessDataDataR0.Children.Add(BModeR3);
            BMessDataDataR0.Children.Add(BModeR4);
            BMessDataDataR0.Children.Add(BModeR5);
            BMessDataDataR0.Children.Add(BModeR6);
            BMessDataDataR0.Children.Add(BModeR7);
            BMessDataDataR0.Children.Add(BModeR8);
            BMessDataDataR0.Children.Add(BModeR9);
            BMessDataDataR0.Children.Add(BModeR10);
            BMessDataDataR0.Children.Add(BModeR11);
            BMessDataDataR0.Children.Add(BModeR12);
            BMessDataDataR0.Children.Add(BModeR13);
            BMessDataDataR0.Children.Add(BModeR14);
            BMessDataDataR0.Children.Add(BModeR15);
            BMessDataDataR0.Children.Add(BModeR16);
            BMessDataDataR0.Children.Add(BModeR17);
            // TextMultiplicity comes after the last mode block and before the first text block,
            // and plays the same role for the text run.
            BMessDataDataR0.Children.Add(BTextMultiplicity);
            // Text blocks go in by index, R0 to R33, so that HelperText's positional indexing of
            // BlockText lines up with the suffixes.
            BMessDataDataR0.Children.Add(BTextR0);
            BMessDataDataR0.Children.Add(BTextR1);
            BMessDataDataR0.Children.Add(BTextR2);
            BMessDataDataR0.Children.Add(BTextR3);
            BMessDataDataR0.Children.Add(BTextR4);
            BMessDataDataR0.Children.Add(BTextR5);
            BMessDataDataR0.Children.Add(BTextR6);
            BMessDataDataR0.Children.Add(BTextR7);
            BMessDataDataR0.Children.Add(BTextR8);
            BMessDataDataR0.Children.Add(BTextR9);
            BMessDataDataR0.Children.Add(BTextR10);
            BMessDataDataR0.Children.Add(BTextR11);
            BMessDataDataR0.Children.Add(BTextR12);
            BMessDataDataR0.Children.Add(BTextR13);
            BMessDataDataR0.Children.Add(BTextR14);
            BMessDataDataR0.Children.Add(BTextR15);
            BMessDataDataR0.Children.Add(BTextR16);
            BMessDataDataR0.Children.Add(BTextR17);
            BMessDataDataR0.Children.Add(BTextR18);
            BMessDataDataR0.Children.Add(BTextR19);
            BMessDataDataR0.Children.Add(BTextR20);
            BMessDataDataR0.Children.Add(BTextR21);
            BMessDataDataR0.Children.Add(BTextR22);
            BMessDataDataR0.Children.Add(BTextR23);
            BMessDataDataR0.Children.Add(BTextR24);
            BMessDataDataR0.Children.Add(BTextR25);
            BMessDataDataR0.Children.Add(BTextR26);
            BMessDataDataR0.Children.Add(BTextR27);
            BMessDataDataR0.Children.Add(BTextR28);
            BMessDataDataR0.Children.Add(BTextR29);
            BMessDataDataR0.Children.Add(BTextR30);
            BMessDataDataR0.Children.Add(BTextR31);
            BMessDataDataR0.Children.Add(BTextR32);
            BMessDataDataR0.Children.Add(BTextR33);
            // Code is appended here, after all repeating blocks, even though it was declared with
            // the other scalars.
            BMessDataDataR0.Children.Add(BCodeR0);

            #region Adapter AdapterMode

            // AdapterMode lists the first CharMode item as its dependency; no other mode item is
            // added to its dependency list.
            BAdapterModeR0.Dependencies.Add(BCharModeR0);
            // The Getter is a closure that runs each time it is called, not now. It reads
            // HelperMode at that moment and passes the bytes to
            // BitConverterExtensions.StringFromByteArray. With ModeMultiplicity at 3, the input is
            // the bytes of R0, R1 and R2; with 0, it is an empty array.
            BAdapterModeR0.Getter = (delegate { return BitConverterExtensions.StringFromByteArray(BMessDataDataR0.HelperMode); });
            // The adapter becomes a child of the root, placed after Code and before AdapterText.
            BMessDataDataR0.Children.Add(BAdapterModeR0);

            #endregion

            #region Adapter AdapterText

            // AdapterText lists the first CharText item as its dependency, just as AdapterMode
            // does with the first CharMode item.
            BAdapterTextR0.Dependencies.Add(BCharTextR0);
            // This closure also reads at call time. With TextMultiplicity at 34, the string is
            // built from all 34 CharText bytes; after the counter is set to 5, it is built from R0
            // to R4 only.
            BAdapterTextR0.Getter = (delegate { return BitConverterExtensions.StringFromByteArray(BMessDataDataR0.HelperText); });
            // Added last, so AdapterText is the final child of the root.
            BMessDataDataR0.Children.Add(BAdapterTextR0);

            #endregion

            #region R0: Item Mode

            #region Dependency BlockMode

            // The condition is a lambda stored for later evaluation. Block R0 is tied to the
            // root's IsValid, and the same root condition is attached to each of the 52 blocks.
            BModeR0.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // The multiplicity condition for index 0 holds while the counter is 1 or more. At 0,
            // every mode condition k < 0 fails, so all 18 mode blocks drop out together.
            BModeR0.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 0 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // The anonymous delegate captures BModeMultiplicity, so this handler and all 18 block
            // conditions share one counter object.
            BCharModeR0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Notifications for any property other than "Value" leave the counter alone.
                // Math.Max(1, count) turns 0 into 1 and leaves 1 or more unchanged, so the handler
                // raises the counter but never lowers it. At the default of 18, it changes
                // nothing.
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(1, (int)BModeMultiplicity.Value);
                }
            });

            // The byte item becomes the block's only child.
            BModeR0.Children.Add(BCharModeR0);

            #endregion

            #region R1: Item Mode

            #region Dependency BlockMode

            BModeR1.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R1 is active while the counter is 2 or more. With the counter at 1, only R0 remains
            // in play.
            BModeR1.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 1 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // A write to R1's byte sets the counter to max(2, count): 1 becomes 2, and 5 stays 5.
            BCharModeR1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(2, (int)BModeMultiplicity.Value);
                }
            });

            BModeR1.Children.Add(BCharModeR1);

            #endregion

            #region R2: Item Mode

            #region Dependency BlockMode

            BModeR2.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R2 needs a counter of 3 or more.
            BModeR2.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 2 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(3, count) turns a counter of 0 straight into 3, which is more than one step, and
            // leaves 3 or higher unchanged.
            BCharModeR2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(3, (int)BModeMultiplicity.Value);
                }
            });

            BModeR2.Children.Add(BCharModeR2);

            #endregion

            #region R3: Item Mode

            #region Dependency BlockMode

            BModeR3.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R3 needs a counter of at least 4. At 3, blocks R0 to R2 pass and R3 fails.
            BModeR3.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 3 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // A write to R3's byte lifts a counter of 2 to 4, which makes R2 and R3 active again
            // in one move.
            BCharModeR3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(4, (int)BModeMultiplicity.Value);
                }
            });

            BModeR3.Children.Add(BCharModeR3);

            #endregion

            #region R4: Item Mode

            #region Dependency BlockMode

            BModeR4.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R4 needs a counter of at least 5.
            BModeR4.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 4 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(5, count): a counter of 4 becomes 5, so writing R4's byte extends the active
            // range by exactly one block.
            BCharModeR4.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(5, (int)BModeMultiplicity.Value);
                }
            });

            BModeR4.Children.Add(BCharModeR4);

            #endregion

            #region R5: Item Mode

            #region Dependency BlockMode

            BModeR5.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R5 needs a counter of at least 6.
            BModeR5.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 5 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(6, count): from 0, a write here makes R0 to R5 active, six blocks at once.
            BCharModeR5.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(6, (int)BModeMultiplicity.Value);
                }
            });

            BModeR5.Children.Add(BCharModeR5);

            #endregion

            #region R6: Item Mode

            #region Dependency BlockMode

            BModeR6.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R6 needs a counter of at least 7.
            BModeR6.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 6 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(7, count): a counter of exactly 7 is left unchanged, since R6 is already
            // covered.
            BCharModeR6.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(7, (int)BModeMultiplicity.Value);
                }
            });

            BModeR6.Children.Add(BCharModeR6);

            #endregion

            #region R7: Item Mode

            #region Dependency BlockMode

            BModeR7.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R7 needs a counter of at least 8.
            BModeR7.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 7 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(8, count): a counter of 3 becomes 8, activating R3 to R7 along with R7 itself.
            BCharModeR7.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(8, (int)BModeMultiplicity.Value);
                }
            });

            BModeR7.Children.Add(BCharModeR7);

            #endregion

            #region R8: Item Mode

            #region Dependency BlockMode

            BModeR8.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R8 needs a counter of at least 9, so nine mode blocks, R0 to R8, are active at that
            // point.
            BModeR8.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 8 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(9, count): a write to R8's byte guarantees at least nine active mode blocks.
            BCharModeR8.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(9, (int)BModeMultiplicity.Value);
                }
            });

            BModeR8.Children.Add(BCharModeR8);

            #endregion

            #region R9: Item Mode

            #region Dependency BlockMode

            BModeR9.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R9 needs a counter of at least 10.
            BModeR9.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 9 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(10, count): a counter of 12 stays 12, because R9 is already inside the active
            // range.
            BCharModeR9.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(10, (int)BModeMultiplicity.Value);
                }
            });

            BModeR9.Children.Add(BCharModeR9);

            #endregion

            #region R10: Item Mode

            #region Dependency BlockMode

            BModeR10.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R10 needs a counter of at least 11.
            BModeR10.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 10 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(11, count): a counter of 10 becomes 11.
            BCharModeR10.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(11, (int)BModeMultiplicity.Value);
                }
            });

            BModeR10.Children.Add(BCharModeR10);

            #endregion

            #region R11: Item Mode

            #region Dependency BlockMode

            BModeR11.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R11 needs a counter of at least 12.
            BModeR11.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 11 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(12, count): a counter of 1 becomes 12, reviving R1 to R11 in one step.
            BCharModeR11.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(12, (int)BModeMultiplicity.Value);
                }
            });

            BModeR11.Children.Add(BCharModeR11);

            #endregion

            #region R12: Item Mode

            #region Dependency BlockMode

            BModeR12.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R12 needs a counter of at least 13.
            BModeR12.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 12 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(13, count): a write to R12's byte leaves any counter of 13 to 18 as it was.
            BCharModeR12.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(13, (int)BModeMultiplicity.Value);
                }
            });

            BModeR12.Children.Add(BCharModeR12);

            #endregion

            #region R13: Item Mode

            #region Dependency BlockMode

            BModeR13.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R13 needs a counter of at least 14.
            BModeR13.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 13 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(14, count): a counter of 13 becomes 14.
            BCharModeR13.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(14, (int)BModeMultiplicity.Value);
                }
            });

            BModeR13.Children.Add(BCharModeR13);

            #endregion

            #region R14: Item Mode

            #region Dependency BlockMode

            BModeR14.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R14 needs a counter of at least 15.
            BModeR14.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 14 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(15, count): a counter of 6 becomes 15.
            BCharModeR14.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(15, (int)BModeMultiplicity.Value);
                }
            });

            BModeR14.Children.Add(BCharModeR14);

            #endregion

            #region R15: Item Mode

            #region Dependency BlockMode

            BModeR15.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R15 needs a counter of at least 16.
            BModeR15.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 15 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(16, count): a counter of 16 or more is unchanged.
            BCharModeR15.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(16, (int)BModeMultiplicity.Value);
                }
            });

            BModeR15.Children.Add(BCharModeR15);

            #endregion

            #region R16: Item Mode

            #region Dependency BlockMode

            BModeR16.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R16 needs a counter of at least 17.
            BModeR16.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 16 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(17, count): a counter of 0 becomes 17, leaving only R17 outside the active
            // range.
            BCharModeR16.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(17, (int)BModeMultiplicity.Value);
                }
            });

            BModeR16.Children.Add(BCharModeR16);

            #endregion

            #region R17: Item Mode

            #region Dependency BlockMode

            BModeR17.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // R17 needs the counter at 18, the default and the highest value any handler produces.
            BModeR17.DependencyMultiplicity = new Dependency() { Item = BModeMultiplicity, Condition = (delegate () { return 17 < (int)BModeMultiplicity.Value; }) };

            #endregion

            // Max(18, count): a write to the last mode byte restores the full count of 18 whatever
            // the counter held before.
            BCharModeR17.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BModeMultiplicity.Value = Math.Max(18, (int)BModeMultiplicity.Value);
                }
            });

            // Completes the mode wiring. Each of the 18 blocks now holds its byte item and shares
            // the one counter.
            BModeR17.Children.Add(BCharModeR17);

            #endregion

            #region R0: Item Text

            #region Dependency BlockText

            // The same root validity condition as the mode blocks, here for text block R0.
            BTextR0.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R0 is active while TextMultiplicity is 1 or more. At 0, all 34 text blocks fail
            // their multiplicity condition.
            BTextR0.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 0 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // The closure captures BTextMultiplicity, the counter shared by the 34 text conditions
            // and HelperText; the mode counter is not involved.
            BCharTextR0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Only "Value" notifications count. Max(1, count) turns a text counter of 0 into 1
                // and leaves the default 34 untouched.
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(1, (int)BTextMultiplicity.Value);
                }
            });

            // The CharText byte becomes text block R0's only child.
            BTextR0.Children.Add(BCharTextR0);

            #endregion

            #region R1: Item Text

            #region Dependency BlockText

            BTextR1.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R1 needs a counter of at least 2.
            BTextR1.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 1 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(2, count): a text counter of 1 becomes 2.
            BCharTextR1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(2, (int)BTextMultiplicity.Value);
                }
            });

            BTextR1.Children.Add(BCharTextR1);

            #endregion

            #region R2: Item Text

            #region Dependency BlockText

            BTextR2.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R2 needs a counter of at least 3.
            BTextR2.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 2 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(3, count): a text counter of 0 jumps to 3.
            BCharTextR2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(3, (int)BTextMultiplicity.Value);
                }
            });

            BTextR2.Children.Add(BCharTextR2);

            #endregion

            #region R3: Item Text

            #region Dependency BlockText

            BTextR3.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R3 needs a counter of at least 4.
            BTextR3.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 3 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(4, count): a text counter of 10 stays 10.
            BCharTextR3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(4, (int)BTextMultiplicity.Value);
                }
            });

            BTextR3.Children.Add(BCharTextR3);

            #endregion

            #region R4: Item Text

            #region Dependency BlockText

            BTextR4.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R4 needs a counter of at least 5.
            BTextR4.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 4 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(5, count): a text counter of 4 becomes 5.
            BCharTextR4.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(5, (int)BTextMultiplicity.Value);
                }
            });

            BTextR4.Children.Add(BCharTextR4);

            #endregion

            #region R5: Item Text

            #region Dependency BlockText

            BTextR5.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R5 needs a counter of at least 6.
            BTextR5.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 5 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(6, count): a text counter of 2 becomes 6.
            BCharTextR5.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(6, (int)BTextMultiplicity.Value);
                }
            });

            BTextR5.Children.Add(BCharTextR5);

            #endregion

            #region R6: Item Text

            #region Dependency BlockText

            BTextR6.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R6 needs a counter of at least 7.
            BTextR6.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 6 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(7, count): a text counter of 7 is unchanged.
            BCharTextR6.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(7, (int)BTextMultiplicity.Value);
                }
            });

            BTextR6.Children.Add(BCharTextR6);

            #endregion

            #region R7: Item Text

            #region Dependency BlockText

            BTextR7.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R7 needs a counter of at least 8.
            BTextR7.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 7 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(8, count): a text counter of 5 becomes 8.
            BCharTextR7.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(8, (int)BTextMultiplicity.Value);
                }
            });

            BTextR7.Children.Add(BCharTextR7);

            #endregion

            #region R8: Item Text

            #region Dependency BlockText

            BTextR8.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R8 needs a counter of at least 9.
            BTextR8.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 8 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(9, count): a text counter of 0 becomes 9.
            BCharTextR8.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(9, (int)BTextMultiplicity.Value);
                }
            });

            BTextR8.Children.Add(BCharTextR8);

            #endregion

            #region R9: Item Text

            #region Dependency BlockText

            BTextR9.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R9 needs a counter of at least 10.
            BTextR9.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 9 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(10, count): a text counter of 9 becomes 10.
            BCharTextR9.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(10, (int)BTextMultiplicity.Value);
                }
            });

            BTextR9.Children.Add(BCharTextR9);

            #endregion

            #region R10: Item Text

            #region Dependency BlockText

            BTextR10.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R10 needs a counter of at least 11.
            BTextR10.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 10 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(11, count): a text counter of 20 stays 20.
            BCharTextR10.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(11, (int)BTextMultiplicity.Value);
                }
            });

            BTextR10.Children.Add(BCharTextR10);

            #endregion

            #region R11: Item Text

            #region Dependency BlockText

            BTextR11.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R11 needs a counter of at least 12.
            BTextR11.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 11 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(12, count): a text counter of 3 becomes 12.
            BCharTextR11.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(12, (int)BTextMultiplicity.Value);
                }
            });

            BTextR11.Children.Add(BCharTextR11);

            #endregion

            #region R12: Item Text

            #region Dependency BlockText

            BTextR12.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R12 needs a counter of at least 13.
            BTextR12.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 12 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(13, count): a text counter of 12 becomes 13.
            BCharTextR12.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(13, (int)BTextMultiplicity.Value);
                }
            });

            BTextR12.Children.Add(BCharTextR12);

            #endregion

            #region R13: Item Text

            #region Dependency BlockText

            BTextR13.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R13 needs a counter of at least 14.
            BTextR13.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 13 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(14, count): a text counter of 1 becomes 14.
            BCharTextR13.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(14, (int)BTextMultiplicity.Value);
                }
            });

            BTextR13.Children.Add(BCharTextR13);

            #endregion

            #region R14: Item Text

            #region Dependency BlockText

            BTextR14.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R14 needs a counter of at least 15.
            BTextR14.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 14 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(15, count): a text counter of 15 is unchanged.
            BCharTextR14.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(15, (int)BTextMultiplicity.Value);
                }
            });

            BTextR14.Children.Add(BCharTextR14);

            #endregion

            #region R15: Item Text

            #region Dependency BlockText

            BTextR15.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R15 needs a counter of at least 16.
            BTextR15.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 15 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(16, count): a text counter of 8 becomes 16.
            BCharTextR15.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(16, (int)BTextMultiplicity.Value);
                }
            });

            BTextR15.Children.Add(BCharTextR15);

            #endregion

            #region R16: Item Text

            #region Dependency BlockText

            BTextR16.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R16 needs a counter of at least 17.
            BTextR16.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 16 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(17, count): a text counter of 16 becomes 17.
            BCharTextR16.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(17, (int)BTextMultiplicity.Value);
                }
            });

            BTextR16.Children.Add(BCharTextR16);

            #endregion

            #region R17: Item Text

            #region Dependency BlockText

            BTextR17.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R17 needs a counter of at least 18, the same threshold as mode block R17 but
            // checked against the text counter.
            BTextR17.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 17 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(18, count): a text counter of 0 becomes 18.
            BCharTextR17.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(18, (int)BTextMultiplicity.Value);
                }
            });

            BTextR17.Children.Add(BCharTextR17);

            #endregion

            #region R18: Item Text

            #region Dependency BlockText

            BTextR18.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R18 needs a counter of at least 19, a value the mode counter never reaches
            // through its own handlers.
            BTextR18.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 18 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(19, count): a text counter of 18 becomes 19.
            BCharTextR18.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(19, (int)BTextMultiplicity.Value);
                }
            });

            BTextR18.Children.Add(BCharTextR18);

            #endregion

            #region R19: Item Text

            #region Dependency BlockText

            BTextR19.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R19 needs a counter of at least 20.
            BTextR19.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 19 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(20, count): a text counter of 25 stays 25.
            BCharTextR19.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(20, (int)BTextMultiplicity.Value);
                }
            });

            BTextR19.Children.Add(BCharTextR19);

            #endregion

            #region R20: Item Text

            #region Dependency BlockText

            BTextR20.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R20 needs a counter of at least 21.
            BTextR20.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 20 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(21, count): a text counter of 4 becomes 21.
            BCharTextR20.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(21, (int)BTextMultiplicity.Value);
                }
            });

            BTextR20.Children.Add(BCharTextR20);

            #endregion

            #region R21: Item Text

            #region Dependency BlockText

            BTextR21.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R21 needs a counter of at least 22.
            BTextR21.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 21 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(22, count): a text counter of 21 becomes 22.
            BCharTextR21.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(22, (int)BTextMultiplicity.Value);
                }
            });

            BTextR21.Children.Add(BCharTextR21);

            #endregion

            #region R22: Item Text

            #region Dependency BlockText

            BTextR22.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R22 needs a counter of at least 23.
            BTextR22.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 22 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(23, count): a text counter of 23 is unchanged.
            BCharTextR22.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(23, (int)BTextMultiplicity.Value);
                }
            });

            BTextR22.Children.Add(BCharTextR22);

            #endregion

            #region R23: Item Text

            #region Dependency BlockText

            BTextR23.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R23 needs a counter of at least 24.
            BTextR23.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 23 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(24, count): a text counter of 10 becomes 24.
            BCharTextR23.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(24, (int)BTextMultiplicity.Value);
                }
            });

            BTextR23.Children.Add(BCharTextR23);

            #endregion

            #region R24: Item Text

            #region Dependency BlockText

            BTextR24.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R24 needs a counter of at least 25.
            BTextR24.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 24 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(25, count): a text counter of 24 becomes 25.
            BCharTextR24.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(25, (int)BTextMultiplicity.Value);
                }
            });

            BTextR24.Children.Add(BCharTextR24);

            #endregion

            #region R25: Item Text

            #region Dependency BlockText

            BTextR25.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R25 needs a counter of at least 26.
            BTextR25.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 25 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(26, count): a text counter of 0 becomes 26.
            BCharTextR25.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(26, (int)BTextMultiplicity.Value);
                }
            });

            BTextR25.Children.Add(BCharTextR25);

            #endregion

            #region R26: Item Text

            #region Dependency BlockText

            BTextR26.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R26 needs a counter of at least 27.
            BTextR26.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 26 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(27, count): a text counter of 30 stays 30.
            BCharTextR26.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(27, (int)BTextMultiplicity.Value);
                }
            });

            BTextR26.Children.Add(BCharTextR26);

            #endregion

            #region R27: Item Text

            #region Dependency BlockText

            BTextR27.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R27 needs a counter of at least 28.
            BTextR27.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 27 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(28, count): a text counter of 27 becomes 28.
            BCharTextR27.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(28, (int)BTextMultiplicity.Value);
                }
            });

            BTextR27.Children.Add(BCharTextR27);

            #endregion

            #region R28: Item Text

            #region Dependency BlockText

            BTextR28.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R28 needs a counter of at least 29.
            BTextR28.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 28 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(29, count): a text counter of 14 becomes 29.
            BCharTextR28.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(29, (int)BTextMultiplicity.Value);
                }
            });

            BTextR28.Children.Add(BCharTextR28);

            #endregion

            #region R29: Item Text

            #region Dependency BlockText

            BTextR29.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R29 needs a counter of at least 30.
            BTextR29.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 29 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(30, count): a text counter of 29 becomes 30.
            BCharTextR29.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(30, (int)BTextMultiplicity.Value);
                }
            });

            BTextR29.Children.Add(BCharTextR29);

            #endregion

            #region R30: Item Text

            #region Dependency BlockText

            BTextR30.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R30 needs a counter of at least 31.
            BTextR30.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 30 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(31, count): a text counter of 31 is unchanged.
            BCharTextR30.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(31, (int)BTextMultiplicity.Value);
                }
            });

            BTextR30.Children.Add(BCharTextR30);

            #endregion

            #region R31: Item Text

            #region Dependency BlockText

            BTextR31.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R31 needs a counter of at least 32.
            BTextR31.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 31 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(32, count): a text counter of 2 becomes 32.
            BCharTextR31.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(32, (int)BTextMultiplicity.Value);
                }
            });

            BTextR31.Children.Add(BCharTextR31);

            #endregion

            #region R32: Item Text

            #region Dependency BlockText

            BTextR32.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R32 needs a counter of at least 33.
            BTextR32.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 32 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(33, count): a text counter of 32 becomes 33.
            BCharTextR32.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(33, (int)BTextMultiplicity.Value);
                }
            });

            BTextR32.Children.Add(BCharTextR32);

            #endregion

            #region R33: Item Text

            #region Dependency BlockText

            BTextR33.Dependencies.Add(new Dependency() { Item = BMessDataDataR0, Condition = (() => { return BMessDataDataR0.IsValid; }) });
            // Text R33 needs the counter at 34, the default and the largest value the text
            // handlers produce.
            BTextR33.DependencyMultiplicity = new Dependency() { Item = BTextMultiplicity, Condition = (delegate () { return 33 < (int)BTextMultiplicity.Value; }) };

            #endregion

            // Max(34, count): a write to the last text byte restores the full count of 34 from any
            // lower value.
            BCharTextR33.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (Object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Muss der Multiplicity-Wert um eins erhöht werden, wird es an dieser Stelle erledigt
                    BTextMultiplicity.Value = Math.Max(34, (int)BTextMultiplicity.Value);
                }
            });

            // Completes the text wiring, so all 34 text blocks now hold their byte items.
            BTextR33.Children.Add(BCharTextR33);

            #endregion

            // The root is published last, after the tree, conditions and handlers are complete.
            // Data reads this slot.
            RootBlock[0] = BMessDataDataR0;

            #endregion
        }

        #endregion

        #region Properties

        /// <summary>
        /// A typed view of RootBlock[0]. The cast throws InvalidCastException if the slot holds a
        /// block of another type, and yields null if the slot holds null.
        /// </summary>
        public CMessDataData Data
        {
            get
            {
                return (CMessDataData)RootBlock[0];
            }
        }

        #endregion

        #region Nested Classes

        /// <summary>
        /// The root block type. It declares no fields; every accessor searches Items or Blocks on
        /// each call, and its contents come from the outer constructor.
        /// </summary>
        public class CMessDataData : Block
        {
            #region Properties

            #region BlockMode Properties

            /// <summary>
            /// Returns a new array on each call, holding the CMode entries of Blocks in the order
            /// Blocks yields them. HelperMode calls it once per loop pass.
            /// </summary>
            public CMode[] BlockMode
            {
                get
                {
                    // Because the range variable is typed "Block", the query casts every element
                    // of Blocks to Block before the type filter; an element that is not a Block
                    // throws InvalidCastException.
                    return (from Block b in Blocks where b is CMode select (CMode)b).ToArray();
                }
            }

            /// <summary>
            /// Reads and writes the mode counter by exact UniqueName.
            /// </summary>
            public int BlockModeMultiplicity
            {
                get
                {
                    // SingleOrDefault throws InvalidOperationException if two items are named
                    // "ModeMultiplicity". If none is, it returns null and the .Value access throws
                    // NullReferenceException.
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "ModeMultiplicity").Value;
                }
                set
                {
                    // Unlike the handlers, which only raise the counter, this writes any value.
                    // Setting 4 makes HelperMode 4 bytes long and leaves mode blocks R4 and above
                    // failing their condition.
                    Items.SingleOrDefault(i => i.UniqueName == "ModeMultiplicity").Value = value;
                }
            }

            /// <summary>
            /// Collects the CharMode bytes of the first BlockModeMultiplicity mode blocks into an
            /// array, and writes an array back into the blocks.
            /// </summary>
            public Byte[] HelperMode
            {
                get
                {
                    // The array length is the counter: 0 gives an empty array, and a negative
                    // value makes the array creation throw OverflowException.
                    Byte[] Helper = new Byte[BlockModeMultiplicity];
                    // The loop bound and BlockMode are both read again on every pass. A counter
                    // above the number of CMode blocks, 18 as built, makes BlockMode[Index] throw
                    // IndexOutOfRangeException.
                    for (Int32 Index = 0; Index < BlockModeMultiplicity; Index++)
                        Helper[Index] = (Byte)BlockMode[Index].ItemCharMode;
                    // The array is a fresh copy of byte values, so changing it does not change the
                    // items; the setter must be used for that.
                    return Helper;
                }
                // Copies min(value.Length, BlockMode.Length) bytes. Five bytes fill R0 to R4, and
                // 20 bytes fill all 18 blocks while the last 2 are dropped. A null array throws
                // NullReferenceException at value.Length. The setter does not touch the counter
                // itself, so blocks past the copied length keep their old bytes. Each write goes
                // through the item's Value, so any "Value" notification runs that block's handler
                // and may raise the counter.
                set
                {
                    // Both bounds are checked on every pass, and BlockMode is rebuilt for each
                    // check and each write.
                    for (Int32 Index = 0; (Index < value.Length) && (Index < BlockMode.Length); Index++)
                        BlockMode[Index].ItemCharMode = (Byte)value[Index];
                }
            }

            #endregion

            #region BlockText Properties

            /// <summary>
            /// Returns a new array of the CText entries of Blocks, by the same type filter as
            /// BlockMode.
            /// </summary>
            public CText[] BlockText
            {
                get
                {
                    return (from Block b in Blocks where b is CText select (CText)b).ToArray();
                }
            }

            /// <summary>
            /// Reads and writes the text counter by exact UniqueName, with the same rules as
            /// BlockModeMultiplicity: duplicates throw, and a missing item throws
            /// NullReferenceException.
            /// </summary>
            public int BlockTextMultiplicity
            {
                get
                {
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value;
                }
                set
                {
                    // Writing a lower value here is the way to shrink the text range; setting 10
                    // makes HelperText 10 bytes and leaves text blocks R10 to R33 failing their
                    // condition.
                    Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value = value;
                }
            }

            /// <summary>
            /// Collects the CharText bytes of the first BlockTextMultiplicity text blocks, or
            /// writes bytes back into them.
            /// </summary>
            public Byte[] HelperText
            {
                get
                {
                    // With the default counter of 34, the array holds one byte from each text
                    // block; a counter above 34 makes the loop throw IndexOutOfRangeException on
                    // BlockText.
                    Byte[] Helper = new Byte[BlockTextMultiplicity];
                    for (Int32 Index = 0; Index < BlockTextMultiplicity; Index++)
                        Helper[Index] = (Byte)BlockText[Index].ItemCharText;
                    return Helper;
                }
                // Copies up to 34 bytes as built. A 40-byte array loses its last 6 bytes, and a
                // 3-byte array fills R0 to R2 and leaves the counter and the higher blocks
                // unchanged.
                set
                {
                    for (Int32 Index = 0; (Index < value.Length) && (Index < BlockText.Length); Index++)
                        BlockText[Index].ItemCharText = (Byte)value[Index];
                }
            }

            #endregion

            #region Item Group Properties

            /// <summary>
            /// Every scalar property below uses the same lookup. For "GroupR0", Contains('R') is
            /// true, LastIndexOf('R') is 5 and Substring(0, 5) is "Group". The Contains test runs
            /// first and &amp;&amp; short-circuits, so the counters, whose names lack an uppercase
            /// R, never reach Substring(0, -1), which would throw ArgumentOutOfRangeException.
            /// </summary>
            public Int16 ItemGroup
            {
                get
                {
                    // With no match, SingleOrDefault returns null and .Value throws
                    // NullReferenceException; with two items trimming to "Group", it throws
                    // InvalidOperationException.
                    return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Group").Value;
                }
                set
                {
                    // The setter stores the Int16 through the same lookup and stores it as an
                    // Int16, which is the type the getter casts back to.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Group").Value = value;
                }
            }

            #endregion

            #region Item Number Properties

            /// <summary>
            /// Same lookup with the key "Number", found from "NumberR0" by cutting at index 6.
            /// </summary>
            public Int16 ItemNumber
            {
                get
                {
                    return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Number").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Number").Value = value;
                }
            }

            #endregion

            #region Item X Properties

            /// <summary>
            /// The key "X" matches "XR0" only; "SXR0" trims to "SX", so the equality test keeps
            /// them apart.
            /// </summary>
            public float ItemX
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "X").Value = value;
                }
            }

            #endregion

            #region Item Y Properties

            /// <summary>
            /// The key "Y" matches "YR0" and not "SYR0".
            /// </summary>
            public float ItemY
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Y").Value = value;
                }
            }

            #endregion

            #region Item Ueber Properties

            /// <summary>
            /// The key "Ueber" comes from "UeberR0" by cutting at the uppercase R at index 5; the
            /// lowercase r at index 4 is ignored.
            /// </summary>
            public float ItemUeber
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Ueber").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Ueber").Value = value;
                }
            }

            #endregion

            #region Item Gauge Properties

            /// <summary>
            /// The key "Gauge" comes from "GaugeR0", and the value is cast to Int16 like Group and
            /// Number.
            /// </summary>
            public Int16 ItemGauge
            {
                get
                {
                    return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gauge").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gauge").Value = value;
                }
            }

            #endregion

            #region Item Km Properties

            /// <summary>
            /// The key "Km" comes from "KmR0", and the value is cast to Int32, the widest of the
            /// data item types.
            /// </summary>
            public Int32 ItemKm
            {
                get
                {
                    return (Int32)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Km").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Km").Value = value;
                }
            }

            #endregion

            #region Item Year Properties

            /// <summary>
            /// The key "Year" comes from "YearR0" by cutting at index 4. The byte type limits the
            /// value to 0 to 255.
            /// </summary>
            public byte ItemYear
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value;
                }
            }

            #endregion

            #region Item Month Properties

            /// <summary>
            /// The key "Month" comes from "MonthR0"; the value is a byte.
            /// </summary>
            public byte ItemMonth
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value;
                }
            }

            #endregion

            #region Item Day Properties

            /// <summary>
            /// The key "Day" comes from "DayR0"; the value is a byte.
            /// </summary>
            public byte ItemDay
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value;
                }
            }

            #endregion

            #region Item Hour Properties

            /// <summary>
            /// The key "Hour" comes from "HourR0", with the lowercase r skipped; the value is a
            /// byte.
            /// </summary>
            public byte ItemHour
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value;
                }
            }

            #endregion

            #region Item Minute Properties

            /// <summary>
            /// The key "Minute" comes from "MinuteR0"; the value is a byte.
            /// </summary>
            public byte ItemMinute
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value = value;
                }
            }

            #endregion

            #region Item Second Properties

            /// <summary>
            /// The key "Second" comes from "SecondR0"; the value is a byte.
            /// </summary>
            public byte ItemSecond
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value = value;
                }
            }

            #endregion

            #region Item SX Properties

            /// <summary>
            /// The key "SX" comes from "SXR0" by cutting at index 2; the value is a float.
            /// </summary>
            public float ItemSX
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SX").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SX").Value = value;
                }
            }

            #endregion

            #region Item SY Properties

            /// <summary>
            /// The key "SY" comes from "SYR0"; the value is a float.
            /// </summary>
            public float ItemSY
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SY").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SY").Value = value;
                }
            }

            #endregion

            #region Item SUber Properties

            /// <summary>
            /// The key "SUber" comes from "SUberR0", cut at index 5 and not at the lowercase r.
            /// </summary>
            public float ItemSUber
            {
                get
                {
                    return (float)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SUber").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SUber").Value = value;
                }
            }

            #endregion

            #region Item Code Properties

            /// <summary>
            /// The key "Code" comes from "CodeR0". The ushort cast keeps the value in 0 to 65535.
            /// </summary>
            public ushort ItemCode
            {
                get
                {
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value;
                }
            }

            #endregion

            #region Item AdapterMode Properties

            /// <summary>
            /// "AdapterModeR0" has a lowercase r inside "Adapter"; the cut falls at the uppercase R
            /// at index 11, giving "AdapterMode". The Getter set in the outer constructor turns
            /// HelperMode into this string.
            /// </summary>
            public String AdapterMode
            {
                get
                {
                    return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMode").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMode").Value = value;
                }
            }

            #endregion

            #region Item AdapterText Properties

            /// <summary>
            /// The key "AdapterText" comes from "AdapterTextR0" by cutting at index 11; the Getter
            /// set in the outer constructor turns HelperText into this string.
            /// </summary>
            public String AdapterText
            {
                get
                {
                    return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value = value;
                }
            }

            #endregion

            #endregion

            #region Constructor

            /// <summary>
            /// Empty on purpose, as far as this code shows: every item and block is added by the
            /// outer constructor.
            /// </summary>
            public CMessDataData()
                : base()
            {
            }

            #endregion
        }

        /// <summary>
        /// A block holding a single byte item named CharMode. Eighteen instances, R0 to R17, are
        /// created and attached to the root in index order.
        /// </summary>
        public class CMode : Block
        {
            #region Properties

            /// <summary>
            /// The same accessor serves all 18 blocks because the lookup removes the index suffix.
            /// </summary>
            public Byte ItemCharMode
            {
                get
                {
                    // In block R7, "CharModeR7" has its last uppercase R at index 8, so
                    // Substring(0, 8) gives "CharMode"; a two-digit suffix such as R12 trims the
                    // same way.
                    return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMode").Value;
                }
                set
                {
                    // The setter writes the item's Value. If the item raises a "Value"
                    // notification, the handler from the outer constructor lifts ModeMultiplicity
                    // to cover this block's index.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMode").Value = value;
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Empty; the CharMode item is added by the outer constructor.
            /// </summary>
            public CMode()
                : base()
            {
            }

            #endregion
        }

        /// <summary>
        /// A block holding a single byte item named CharText. Thirty-four instances, R0 to R33, are
        /// created and attached in index order.
        /// </summary>
        public class CText : Block
        {
            #region Properties

            /// <summary>
            /// The same accessor serves all 34 text blocks, because the suffix is trimmed before
            /// the name is compared.
            /// </summary>
            public Byte ItemCharText
            {
                get
                {
                    // For "CharTextR33", LastIndexOf('R') is 8, so the two-digit suffix is dropped
                    // and the key is "CharText".
                    return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharText").Value;
                }
                set
                {
                    // As with CharMode, a "Value" notification from this write lets the handler
                    // raise TextMultiplicity to at least this block's index plus one.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharText").Value = value;
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Empty; the CharText item is added by the outer constructor.
            /// </summary>
            public CText()
                : base()
            {
            }

            #endregion
        }

        #endregion
    }
}
