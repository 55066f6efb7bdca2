/*
 * Builds, in one constructor, the whole tree of blocks and typed items for the message named
 * "AnswerAdjust" with Id 10, and offers nested block classes whose properties read and write those
 * items by name. The root holds a packet-number item and four sub-blocks. Each sub-block has
 * Dependency conditions that need the root to be valid and the packet number to equal one
 * particular PacketAdjustId member. The encoder block and the two temperature blocks hold fixed
 * runs of repeated entries (15, 10 and 10), and a counter per run, raised by PropertyChanged
 * handlers, says how many are in use. The finished root goes into RootBlock[0], and Data casts it
 * back to CAdjust.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using Rallavan.Mono.Infrastructure.Interfaces;
    using System;
    using System.Linq;

    #region StreamparserMessage
    /// <summary>
    /// Message definition derived from StreamparserMessage. All of its content is built in the
    /// constructor, and the blocks of the tree are created as instances of the nested classes
    /// below, which give typed access to their items.
    /// </summary>
    public class StreamparserMessageMephisto2AnswerAdjust : StreamparserMessage
    {
        /// <summary>
        /// Works in three phases that must stay in this order. First it creates every block and
        /// item and attaches them to their parents. Then it wires the dependency conditions and
        /// PropertyChanged handlers. Last it stores the root in RootBlock[0]. The lambdas in the
        /// second phase capture locals from the first, so each block or item they mention must be
        /// declared above them; a wiring line moved above its declaration does not compile.
        /// </summary>
        public StreamparserMessageMephisto2AnswerAdjust()
        {
            {
                // Id, Name and UniqueName identify the message itself and are set before any block
                // exists. Name and UniqueName carry the same text.
                Id = 10;
                Name = "AnswerAdjust";
                UniqueName = "AnswerAdjust";
                #region Block-Definition AdjustR0
                // Root of the tree and the only block placed in RootBlock. Its children, added
                // further down, are the PacketNr item and then the General, AbsEncoder,
                // Temperature1 and Temperature2 blocks, in that order.
                var BAdjustR0 = new CAdjust() { Name = "AdjustR0", UniqueName = "AdjustR0" };
                // Selector for the rest of the message. Each of the four sub-blocks has a
                // Dependency that compares this item's ValueTyped with its own PacketAdjustId
                // member, so this value decides whose packet condition holds. The item has no
                // dependency of its own. Its UniqueName ends in R0 so that CAdjust.ItemPacketNr
                // can find it: "PacketNrR0" cut at its last capital R, index 8, leaves "PacketNr".
                var PacketNrR0 = new Item<PacketAdjustId>(BAdjustR0) { UniqueName = "PacketNrR0", Name = "PacketNr", ValueIsWritable = true, IsSerializable = true };
                #region Block-Definition GeneralR0
                // Flat block of fourteen scalar items with no repeated entries. It is the
                // sub-block picked by PacketAdjustId.General in the conditions wired below.
                var BGeneralR0 = new CGeneral() { Name = "GeneralR0", UniqueName = "GeneralR0" };
                // Every item in this block follows the pattern UniqueName = Name + "R0", and the
                // CGeneral accessors depend on it. "AR0" cut at its last capital R, index 1, gives
                // "A". If an item is renamed without a trailing capital R plus index, its accessor
                // finds nothing.
                var AR0 = new Item<double>(BGeneralR0) { UniqueName = "AR0", Name = "A", ValueIsWritable = true, IsSerializable = true };
                var BR0 = new Item<double>(BGeneralR0) { UniqueName = "BR0", Name = "B", ValueIsWritable = true, IsSerializable = true };
                var CR0 = new Item<double>(BGeneralR0) { UniqueName = "CR0", Name = "C", ValueIsWritable = true, IsSerializable = true };
                var DR0 = new Item<double>(BGeneralR0) { UniqueName = "DR0", Name = "D", ValueIsWritable = true, IsSerializable = true };
                // "Alpha0R0" and "AlphaGainR0" share the leading text "Alpha". They stay apart in
                // the accessors because the cut prefixes "Alpha0" and "AlphaGain" are compared for
                // equality, not by StartsWith.
                var Alpha0R0 = new Item<double>(BGeneralR0) { UniqueName = "Alpha0R0", Name = "Alpha0", ValueIsWritable = true, IsSerializable = true };
                var AlphaGainR0 = new Item<double>(BGeneralR0) { UniqueName = "AlphaGainR0", Name = "AlphaGain", ValueIsWritable = true, IsSerializable = true };
                var Beta0R0 = new Item<double>(BGeneralR0) { UniqueName = "Beta0R0", Name = "Beta0", ValueIsWritable = true, IsSerializable = true };
                var GammaXZR0 = new Item<double>(BGeneralR0) { UniqueName = "GammaXZR0", Name = "GammaXZ", ValueIsWritable = true, IsSerializable = true };
                var GammaYZR0 = new Item<double>(BGeneralR0) { UniqueName = "GammaYZR0", Name = "GammaYZ", ValueIsWritable = true, IsSerializable = true };
                // Created as Item<UInt32>, unlike the double items around it.
                // CGeneral.ItemPendelSerialNr casts Value to UInt32, so this type argument and
                // that cast have to change together.
                var PendelSerialNrR0 = new Item<UInt32>(BGeneralR0) { UniqueName = "PendelSerialNrR0", Name = "PendelSerialNr", ValueIsWritable = true, IsSerializable = true };
                var RangeMeasurementR0 = new Item<double>(BGeneralR0) { UniqueName = "RangeMeasurementR0", Name = "RangeMeasurement", ValueIsWritable = true, IsSerializable = true };
                // The three calibration date parts are Item<UInt16>, and their CGeneral accessors
                // cast to UInt16 to match. The only capital R in these names is the suffix one, so
                // "DateCalibrationYearR0" cuts at index 19 to "DateCalibrationYear".
                var DateCalibrationYearR0 = new Item<UInt16>(BGeneralR0) { UniqueName = "DateCalibrationYearR0", Name = "DateCalibrationYear", ValueIsWritable = true, IsSerializable = true };
                var DateCalibrationMonthR0 = new Item<UInt16>(BGeneralR0) { UniqueName = "DateCalibrationMonthR0", Name = "DateCalibrationMonth", ValueIsWritable = true, IsSerializable = true };
                var DateCalibrationDayR0 = new Item<UInt16>(BGeneralR0) { UniqueName = "DateCalibrationDayR0", Name = "DateCalibrationDay", ValueIsWritable = true, IsSerializable = true };
                // Attachment starts only after all fourteen items exist. The order of these Add
                // calls is the order in which the items sit in Children, from A through
                // DateCalibrationDay.
                BGeneralR0.Children.Add(AR0);
                BGeneralR0.Children.Add(BR0);
                BGeneralR0.Children.Add(CR0);
                BGeneralR0.Children.Add(DR0);
                BGeneralR0.Children.Add(Alpha0R0);
                BGeneralR0.Children.Add(AlphaGainR0);
                BGeneralR0.Children.Add(Beta0R0);
                BGeneralR0.Children.Add(GammaXZR0);
                BGeneralR0.Children.Add(GammaYZR0);
                BGeneralR0.Children.Add(PendelSerialNrR0);
                BGeneralR0.Children.Add(RangeMeasurementR0);
                BGeneralR0.Children.Add(DateCalibrationYearR0);
                BGeneralR0.Children.Add(DateCalibrationMonthR0);
                BGeneralR0.Children.Add(DateCalibrationDayR0);
                #endregion Block-Definition GeneralR0
                #region Block-Definition AbsEncoderR0
                // Encoder block with a counter item and 15 CAngleList entries, R0 through R14. All
                // 15 entries exist in the tree from the start. How many are in use is shown by the
                // counter; blocks are never added or removed.
                var BAbsEncoderR0 = new CAbsEncoder() { Name = "AbsEncoderR0", UniqueName = "AbsEncoderR0" };
                // Shared counter for the angle entries. It starts at 0, is marked Specialist for
                // the GUI and is the only kind of item here with IsSerializable = false. Its
                // UniqueName has no suffix and no capital R, so CAbsEncoder reads it by exact name
                // instead of by prefix. Entry k counts as present when k < counter, and the
                // handlers wired below only ever raise it.
                var BAngleListMultiplicity = new Item<Int32>(BAbsEncoderR0) { UniqueName = "AngleListMultiplicity", Name = "AngleListMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
                #region Block-Definition AngleListR0
                // First angle entry. Each CAngleList entry holds an AngleRad and an AngleVolt
                // item. The entries differ only in the numeric suffix, which appears both in the
                // block's UniqueName and in its items' UniqueNames.
                var BAngleListR0 = new CAngleList() { Name = "AngleListR0", UniqueName = "AngleListR0" };
                // "AngleRadR0" has a capital R at index 5 and another at index 8.
                // CAngleList.ItemAngleRad cuts at the last one and gets "AngleRad". Cutting at the
                // first would give "Angle", which matches no item.
                var AngleRadR0 = new Item<double>(BAngleListR0) { UniqueName = "AngleRadR0", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR0 = new Item<double>(BAngleListR0) { UniqueName = "AngleVoltR0", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR0.Children.Add(AngleRadR0);
                BAngleListR0.Children.Add(AngleVoltR0);
                #endregion Block-Definition AngleListR0
                #region Block-Definition AngleListR1
                // Second entry, shaped like R0. Items of different entries share Name ("AngleRad",
                // "AngleVolt") and differ only in UniqueName, so code that must tell entries apart
                // has to use UniqueName or the owning block.
                var BAngleListR1 = new CAngleList() { Name = "AngleListR1", UniqueName = "AngleListR1" };
                var AngleRadR1 = new Item<double>(BAngleListR1) { UniqueName = "AngleRadR1", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR1 = new Item<double>(BAngleListR1) { UniqueName = "AngleVoltR1", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR1.Children.Add(AngleRadR1);
                BAngleListR1.Children.Add(AngleVoltR1);
                #endregion Block-Definition AngleListR1
                #region Block-Definition AngleListR2
                // Entries R2 to R14 repeat the same two-item shape. Only the suffix digits change,
                // and those digits must match the index used in that entry's multiplicity
                // condition and handler further down.
                var BAngleListR2 = new CAngleList() { Name = "AngleListR2", UniqueName = "AngleListR2" };
                var AngleRadR2 = new Item<double>(BAngleListR2) { UniqueName = "AngleRadR2", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR2 = new Item<double>(BAngleListR2) { UniqueName = "AngleVoltR2", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR2.Children.Add(AngleRadR2);
                BAngleListR2.Children.Add(AngleVoltR2);
                #endregion Block-Definition AngleListR2
                #region Block-Definition AngleListR3
                var BAngleListR3 = new CAngleList() { Name = "AngleListR3", UniqueName = "AngleListR3" };
                var AngleRadR3 = new Item<double>(BAngleListR3) { UniqueName = "AngleRadR3", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR3 = new Item<double>(BAngleListR3) { UniqueName = "AngleVoltR3", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR3.Children.Add(AngleRadR3);
                BAngleListR3.Children.Add(AngleVoltR3);
                #endregion Block-Definition AngleListR3
                #region Block-Definition AngleListR4
                var BAngleListR4 = new CAngleList() { Name = "AngleListR4", UniqueName = "AngleListR4" };
                var AngleRadR4 = new Item<double>(BAngleListR4) { UniqueName = "AngleRadR4", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR4 = new Item<double>(BAngleListR4) { UniqueName = "AngleVoltR4", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR4.Children.Add(AngleRadR4);
                BAngleListR4.Children.Add(AngleVoltR4);
                #endregion Block-Definition AngleListR4
                #region Block-Definition AngleListR5
                var BAngleListR5 = new CAngleList() { Name = "AngleListR5", UniqueName = "AngleListR5" };
                var AngleRadR5 = new Item<double>(BAngleListR5) { UniqueName = "AngleRadR5", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR5 = new Item<double>(BAngleListR5) { UniqueName = "AngleVoltR5", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR5.Children.Add(AngleRadR5);
                BAngleListR5.Children.Add(AngleVoltR5);
                #endregion Block-Definition AngleListR5
                #region Block-Definition AngleListR6
                var BAngleListR6 = new CAngleList() { Name = "AngleListR6", UniqueName = "AngleListR6" };
                var AngleRadR6 = new Item<double>(BAngleListR6) { UniqueName = "AngleRadR6", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR6 = new Item<double>(BAngleListR6) { UniqueName = "AngleVoltR6", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR6.Children.Add(AngleRadR6);
                BAngleListR6.Children.Add(AngleVoltR6);
                #endregion Block-Definition AngleListR6
                #region Block-Definition AngleListR7
                var BAngleListR7 = new CAngleList() { Name = "AngleListR7", UniqueName = "AngleListR7" };
                var AngleRadR7 = new Item<double>(BAngleListR7) { UniqueName = "AngleRadR7", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR7 = new Item<double>(BAngleListR7) { UniqueName = "AngleVoltR7", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR7.Children.Add(AngleRadR7);
                BAngleListR7.Children.Add(AngleVoltR7);
                #endregion Block-Definition AngleListR7
                #region Block-Definition AngleListR8
                var BAngleListR8 = new CAngleList() { Name = "AngleListR8", UniqueName = "AngleListR8" };
                var AngleRadR8 = new Item<double>(BAngleListR8) { UniqueName = "AngleRadR8", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR8 = new Item<double>(BAngleListR8) { UniqueName = "AngleVoltR8", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR8.Children.Add(AngleRadR8);
                BAngleListR8.Children.Add(AngleVoltR8);
                #endregion Block-Definition AngleListR8
                #region Block-Definition AngleListR9
                var BAngleListR9 = new CAngleList() { Name = "AngleListR9", UniqueName = "AngleListR9" };
                var AngleRadR9 = new Item<double>(BAngleListR9) { UniqueName = "AngleRadR9", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR9 = new Item<double>(BAngleListR9) { UniqueName = "AngleVoltR9", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR9.Children.Add(AngleRadR9);
                BAngleListR9.Children.Add(AngleVoltR9);
                #endregion Block-Definition AngleListR9
                #region Block-Definition AngleListR10
                var BAngleListR10 = new CAngleList() { Name = "AngleListR10", UniqueName = "AngleListR10" };
                var AngleRadR10 = new Item<double>(BAngleListR10) { UniqueName = "AngleRadR10", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR10 = new Item<double>(BAngleListR10) { UniqueName = "AngleVoltR10", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR10.Children.Add(AngleRadR10);
                BAngleListR10.Children.Add(AngleVoltR10);
                #endregion Block-Definition AngleListR10
                #region Block-Definition AngleListR11
                var BAngleListR11 = new CAngleList() { Name = "AngleListR11", UniqueName = "AngleListR11" };
                var AngleRadR11 = new Item<double>(BAngleListR11) { UniqueName = "AngleRadR11", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR11 = new Item<double>(BAngleListR11) { UniqueName = "AngleVoltR11", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR11.Children.Add(AngleRadR11);
                BAngleListR11.Children.Add(AngleVoltR11);
                #endregion Block-Definition AngleListR11
                #region Block-Definition AngleListR12
                var BAngleListR12 = new CAngleList() { Name = "AngleListR12", UniqueName = "AngleListR12" };
                var AngleRadR12 = new Item<double>(BAngleListR12) { UniqueName = "AngleRadR12", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR12 = new Item<double>(BAngleListR12) { UniqueName = "AngleVoltR12", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR12.Children.Add(AngleRadR12);
                BAngleListR12.Children.Add(AngleVoltR12);
                #endregion Block-Definition AngleListR12
                #region Block-Definition AngleListR13
                var BAngleListR13 = new CAngleList() { Name = "AngleListR13", UniqueName = "AngleListR13" };
                var AngleRadR13 = new Item<double>(BAngleListR13) { UniqueName = "AngleRadR13", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR13 = new Item<double>(BAngleListR13) { UniqueName = "AngleVoltR13", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR13.Children.Add(AngleRadR13);
                BAngleListR13.Children.Add(AngleVoltR13);
                #endregion Block-Definition AngleListR13
                #region Block-Definition AngleListR14
                // Last angle entry, index 14. Its handlers raise the counter to 15, the highest
                // value any angle handler writes, and its multiplicity condition needs a counter
                // above 14.
                var BAngleListR14 = new CAngleList() { Name = "AngleListR14", UniqueName = "AngleListR14" };
                var AngleRadR14 = new Item<double>(BAngleListR14) { UniqueName = "AngleRadR14", Name = "AngleRad", ValueIsWritable = true, IsSerializable = true };
                var AngleVoltR14 = new Item<double>(BAngleListR14) { UniqueName = "AngleVoltR14", Name = "AngleVolt", ValueIsWritable = true, IsSerializable = true };
                BAngleListR14.Children.Add(AngleRadR14);
                BAngleListR14.Children.Add(AngleVoltR14);
                #endregion Block-Definition AngleListR14
                // The counter is added before the entries, so it comes first in Children, followed
                // by R0 to R14 in ascending order. After the last Add the encoder block holds 16
                // children: one item and 15 blocks.
                BAbsEncoderR0.Children.Add(BAngleListMultiplicity);
                BAbsEncoderR0.Children.Add(BAngleListR0);
                BAbsEncoderR0.Children.Add(BAngleListR1);
                BAbsEncoderR0.Children.Add(BAngleListR2);
                BAbsEncoderR0.Children.Add(BAngleListR3);
                BAbsEncoderR0.Children.Add(BAngleListR4);
                BAbsEncoderR0.Children.Add(BAngleListR5);
                BAbsEncoderR0.Children.Add(BAngleListR6);
                BAbsEncoderR0.Children.Add(BAngleListR7);
                BAbsEncoderR0.Children.Add(BAngleListR8);
                BAbsEncoderR0.Children.Add(BAngleListR9);
                BAbsEncoderR0.Children.Add(BAngleListR10);
                BAbsEncoderR0.Children.Add(BAngleListR11);
                BAbsEncoderR0.Children.Add(BAngleListR12);
                BAbsEncoderR0.Children.Add(BAngleListR13);
                BAbsEncoderR0.Children.Add(BAngleListR14);
                #endregion Block-Definition AbsEncoderR0
                #region Block-Definition Temperature1R0
                // First temperature table, made of a reference temperature, a counter and 10
                // CTemperatureList1 entries, R0 through R9. It is the sub-block picked when
                // PacketNr equals PacketAdjustId.Temperature1.
                var BTemperature1R0 = new CTemperature1() { Name = "Temperature1R0", UniqueName = "Temperature1R0" };
                // One value for the whole table, outside the repeated entries.
                // "ReferenceTemperatureR0" has a capital R at index 0 and another at index 20.
                // Cutting at the last one gives "ReferenceTemperature", which is the prefix
                // CTemperature1.ItemReferenceTemperature looks for.
                var ReferenceTemperatureR0 = new Item<double>(BTemperature1R0) { UniqueName = "ReferenceTemperatureR0", Name = "ReferenceTemperature", ValueIsWritable = true, IsSerializable = true };
                // Counter for the 10 Temperature1 entries. It starts at 0, is not serialized, and
                // follows the same rule as the angle counter: entry k is in use when k < counter.
                var BTemperatureList1Multiplicity = new Item<Int32>(BTemperature1R0) { UniqueName = "TemperatureList1Multiplicity", Name = "TemperatureList1Multiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
                #region Block-Definition TemperatureList1R0
                // First Temperature1 entry, with three double items for temperature, gain and
                // sensitivity. Each of the three gets the same counter handler below, so writing
                // any single field marks the entry as used.
                var BTemperatureList1R0 = new CTemperatureList1() { Name = "TemperatureList1R0", UniqueName = "TemperatureList1R0" };
                // "Temperature1R0" cuts at index 12 to "Temperature1". The digit 1 belongs to the
                // item name and is not an entry index; the index is the digit after the R.
                var Temperature1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Temperature1R0", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Gain1R0", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Sensitivity1R0", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R0.Children.Add(Temperature1R0);
                BTemperatureList1R0.Children.Add(Gain1R0);
                BTemperatureList1R0.Children.Add(Sensitivity1R0);
                #endregion Block-Definition TemperatureList1R0
                #region Block-Definition TemperatureList1R1
                // Entries R1 to R9 repeat the three-item shape. Only the suffix digit changes, and
                // it must match the index used in that entry's multiplicity condition and handlers
                // below.
                var BTemperatureList1R1 = new CTemperatureList1() { Name = "TemperatureList1R1", UniqueName = "TemperatureList1R1" };
                var Temperature1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Temperature1R1", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Gain1R1", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Sensitivity1R1", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R1.Children.Add(Temperature1R1);
                BTemperatureList1R1.Children.Add(Gain1R1);
                BTemperatureList1R1.Children.Add(Sensitivity1R1);
                #endregion Block-Definition TemperatureList1R1
                #region Block-Definition TemperatureList1R2
                var BTemperatureList1R2 = new CTemperatureList1() { Name = "TemperatureList1R2", UniqueName = "TemperatureList1R2" };
                var Temperature1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Temperature1R2", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Gain1R2", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Sensitivity1R2", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R2.Children.Add(Temperature1R2);
                BTemperatureList1R2.Children.Add(Gain1R2);
                BTemperatureList1R2.Children.Add(Sensitivity1R2);
                #endregion Block-Definition TemperatureList1R2
                #region Block-Definition TemperatureList1R3
                var BTemperatureList1R3 = new CTemperatureList1() { Name = "TemperatureList1R3", UniqueName = "TemperatureList1R3" };
                var Temperature1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Temperature1R3", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Gain1R3", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Sensitivity1R3", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R3.Children.Add(Temperature1R3);
                BTemperatureList1R3.Children.Add(Gain1R3);
                BTemperatureList1R3.Children.Add(Sensitivity1R3);
                #endregion Block-Definition TemperatureList1R3
                #region Block-Definition TemperatureList1R4
                var BTemperatureList1R4 = new CTemperatureList1() { Name = "TemperatureList1R4", UniqueName = "TemperatureList1R4" };
                var Temperature1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Temperature1R4", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Gain1R4", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Sensitivity1R4", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R4.Children.Add(Temperature1R4);
                BTemperatureList1R4.Children.Add(Gain1R4);
                BTemperatureList1R4.Children.Add(Sensitivity1R4);
                #endregion Block-Definition TemperatureList1R4
                #region Block-Definition TemperatureList1R5
                var BTemperatureList1R5 = new CTemperatureList1() { Name = "TemperatureList1R5", UniqueName = "TemperatureList1R5" };
                var Temperature1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Temperature1R5", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Gain1R5", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Sensitivity1R5", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R5.Children.Add(Temperature1R5);
                BTemperatureList1R5.Children.Add(Gain1R5);
                BTemperatureList1R5.Children.Add(Sensitivity1R5);
                #endregion Block-Definition TemperatureList1R5
                #region Block-Definition TemperatureList1R6
                var BTemperatureList1R6 = new CTemperatureList1() { Name = "TemperatureList1R6", UniqueName = "TemperatureList1R6" };
                var Temperature1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Temperature1R6", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Gain1R6", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Sensitivity1R6", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R6.Children.Add(Temperature1R6);
                BTemperatureList1R6.Children.Add(Gain1R6);
                BTemperatureList1R6.Children.Add(Sensitivity1R6);
                #endregion Block-Definition TemperatureList1R6
                #region Block-Definition TemperatureList1R7
                var BTemperatureList1R7 = new CTemperatureList1() { Name = "TemperatureList1R7", UniqueName = "TemperatureList1R7" };
                var Temperature1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Temperature1R7", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Gain1R7", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Sensitivity1R7", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R7.Children.Add(Temperature1R7);
                BTemperatureList1R7.Children.Add(Gain1R7);
                BTemperatureList1R7.Children.Add(Sensitivity1R7);
                #endregion Block-Definition TemperatureList1R7
                #region Block-Definition TemperatureList1R8
                var BTemperatureList1R8 = new CTemperatureList1() { Name = "TemperatureList1R8", UniqueName = "TemperatureList1R8" };
                var Temperature1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Temperature1R8", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Gain1R8", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Sensitivity1R8", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R8.Children.Add(Temperature1R8);
                BTemperatureList1R8.Children.Add(Gain1R8);
                BTemperatureList1R8.Children.Add(Sensitivity1R8);
                #endregion Block-Definition TemperatureList1R8
                #region Block-Definition TemperatureList1R9
                // Tenth and last Temperature1 entry, index 9. Writing any of its three items sets
                // the counter to 10.
                var BTemperatureList1R9 = new CTemperatureList1() { Name = "TemperatureList1R9", UniqueName = "TemperatureList1R9" };
                var Temperature1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Temperature1R9", Name = "Temperature1", ValueIsWritable = true, IsSerializable = true };
                var Gain1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Gain1R9", Name = "Gain1", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Sensitivity1R9", Name = "Sensitivity1", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList1R9.Children.Add(Temperature1R9);
                BTemperatureList1R9.Children.Add(Gain1R9);
                BTemperatureList1R9.Children.Add(Sensitivity1R9);
                #endregion Block-Definition TemperatureList1R9
                // Children of this block, in order: the reference temperature, the counter, then
                // entries R0 to R9. The CTemperature1 accessors find each of these by name or by
                // type rather than by position.
                BTemperature1R0.Children.Add(ReferenceTemperatureR0);
                BTemperature1R0.Children.Add(BTemperatureList1Multiplicity);
                BTemperature1R0.Children.Add(BTemperatureList1R0);
                BTemperature1R0.Children.Add(BTemperatureList1R1);
                BTemperature1R0.Children.Add(BTemperatureList1R2);
                BTemperature1R0.Children.Add(BTemperatureList1R3);
                BTemperature1R0.Children.Add(BTemperatureList1R4);
                BTemperature1R0.Children.Add(BTemperatureList1R5);
                BTemperature1R0.Children.Add(BTemperatureList1R6);
                BTemperature1R0.Children.Add(BTemperatureList1R7);
                BTemperature1R0.Children.Add(BTemperatureList1R8);
                BTemperature1R0.Children.Add(BTemperatureList1R9);
                #endregion Block-Definition Temperature1R0
                #region Block-Definition Temperature2R0
                // Second temperature table, picked when PacketNr equals
                // PacketAdjustId.Temperature2. It mirrors Temperature1 with names ending in 2 but
                // has no reference temperature item.
                var BTemperature2R0 = new CTemperature2() { Name = "Temperature2R0", UniqueName = "Temperature2R0" };
                // Counter for the 10 Temperature2 entries. It is separate from the Temperature1
                // counter, so filling one table never changes the count the other reports.
                var BTemperatureList2Multiplicity = new Item<Int32>(BTemperature2R0) { UniqueName = "TemperatureList2Multiplicity", Name = "TemperatureList2Multiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
                #region Block-Definition TemperatureList2R0
                // Entries here use the CTemperatureList2 class and items named Temperature2, Gain2
                // and Sensitivity2, which are the prefixes the CTemperatureList2 accessors compare
                // against.
                var BTemperatureList2R0 = new CTemperatureList2() { Name = "TemperatureList2R0", UniqueName = "TemperatureList2R0" };
                var Temperature2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Temperature2R0", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Gain2R0", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Sensitivity2R0", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R0.Children.Add(Temperature2R0);
                BTemperatureList2R0.Children.Add(Gain2R0);
                BTemperatureList2R0.Children.Add(Sensitivity2R0);
                #endregion Block-Definition TemperatureList2R0
                #region Block-Definition TemperatureList2R1
                var BTemperatureList2R1 = new CTemperatureList2() { Name = "TemperatureList2R1", UniqueName = "TemperatureList2R1" };
                var Temperature2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Temperature2R1", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Gain2R1", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Sensitivity2R1", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R1.Children.Add(Temperature2R1);
                BTemperatureList2R1.Children.Add(Gain2R1);
                BTemperatureList2R1.Children.Add(Sensitivity2R1);
                #endregion Block-Definition TemperatureList2R1
                #region Block-Definition TemperatureList2R2
                var BTemperatureList2R2 = new CTemperatureList2() { Name = "TemperatureList2R2", UniqueName = "TemperatureList2R2" };
                var Temperature2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Temperature2R2", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Gain2R2", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Sensitivity2R2", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R2.Children.Add(Temperature2R2);
                BTemperatureList2R2.Children.Add(Gain2R2);
                BTemperatureList2R2.Children.Add(Sensitivity2R2);
                #endregion Block-Definition TemperatureList2R2
                #region Block-Definition TemperatureList2R3
                var BTemperatureList2R3 = new CTemperatureList2() { Name = "TemperatureList2R3", UniqueName = "TemperatureList2R3" };
                var Temperature2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Temperature2R3", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Gain2R3", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Sensitivity2R3", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R3.Children.Add(Temperature2R3);
                BTemperatureList2R3.Children.Add(Gain2R3);
                BTemperatureList2R3.Children.Add(Sensitivity2R3);
                #endregion Block-Definition TemperatureList2R3
                #region Block-Definition TemperatureList2R4
                var BTemperatureList2R4 = new CTemperatureList2() { Name = "TemperatureList2R4", UniqueName = "TemperatureList2R4" };
                var Temperature2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Temperature2R4", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Gain2R4", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Sensitivity2R4", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R4.Children.Add(Temperature2R4);
                BTemperatureList2R4.Children.Add(Gain2R4);
                BTemperatureList2R4.Children.Add(Sensitivity2R4);
                #endregion Block-Definition TemperatureList2R4
                #region Block-Definition TemperatureList2R5
                var BTemperatureList2R5 = new CTemperatureList2() { Name = "TemperatureList2R5", UniqueName = "TemperatureList2R5" };
                var Temperature2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Temperature2R5", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Gain2R5", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Sensitivity2R5", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R5.Children.Add(Temperature2R5);
                BTemperatureList2R5.Children.Add(Gain2R5);
                BTemperatureList2R5.Children.Add(Sensitivity2R5);
                #endregion Block-Definition TemperatureList2R5
                #region Block-Definition TemperatureList2R6
                var BTemperatureList2R6 = new CTemperatureList2() { Name = "TemperatureList2R6", UniqueName = "TemperatureList2R6" };
                var Temperature2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Temperature2R6", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Gain2R6", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Sensitivity2R6", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R6.Children.Add(Temperature2R6);
                BTemperatureList2R6.Children.Add(Gain2R6);
                BTemperatureList2R6.Children.Add(Sensitivity2R6);
                #endregion Block-Definition TemperatureList2R6
                #region Block-Definition TemperatureList2R7
                var BTemperatureList2R7 = new CTemperatureList2() { Name = "TemperatureList2R7", UniqueName = "TemperatureList2R7" };
                var Temperature2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Temperature2R7", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Gain2R7", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Sensitivity2R7", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R7.Children.Add(Temperature2R7);
                BTemperatureList2R7.Children.Add(Gain2R7);
                BTemperatureList2R7.Children.Add(Sensitivity2R7);
                #endregion Block-Definition TemperatureList2R7
                #region Block-Definition TemperatureList2R8
                var BTemperatureList2R8 = new CTemperatureList2() { Name = "TemperatureList2R8", UniqueName = "TemperatureList2R8" };
                var Temperature2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Temperature2R8", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Gain2R8", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Sensitivity2R8", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R8.Children.Add(Temperature2R8);
                BTemperatureList2R8.Children.Add(Gain2R8);
                BTemperatureList2R8.Children.Add(Sensitivity2R8);
                #endregion Block-Definition TemperatureList2R8
                #region Block-Definition TemperatureList2R9
                var BTemperatureList2R9 = new CTemperatureList2() { Name = "TemperatureList2R9", UniqueName = "TemperatureList2R9" };
                var Temperature2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Temperature2R9", Name = "Temperature2", ValueIsWritable = true, IsSerializable = true };
                var Gain2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Gain2R9", Name = "Gain2", ValueIsWritable = true, IsSerializable = true };
                var Sensitivity2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Sensitivity2R9", Name = "Sensitivity2", ValueIsWritable = true, IsSerializable = true };
                BTemperatureList2R9.Children.Add(Temperature2R9);
                BTemperatureList2R9.Children.Add(Gain2R9);
                BTemperatureList2R9.Children.Add(Sensitivity2R9);
                #endregion Block-Definition TemperatureList2R9
                // Counter first, then entries R0 to R9, which gives this block 11 children.
                BTemperature2R0.Children.Add(BTemperatureList2Multiplicity);
                BTemperature2R0.Children.Add(BTemperatureList2R0);
                BTemperature2R0.Children.Add(BTemperatureList2R1);
                BTemperature2R0.Children.Add(BTemperatureList2R2);
                BTemperature2R0.Children.Add(BTemperatureList2R3);
                BTemperature2R0.Children.Add(BTemperatureList2R4);
                BTemperature2R0.Children.Add(BTemperatureList2R5);
                BTemperature2R0.Children.Add(BTemperatureList2R6);
                BTemperature2R0.Children.Add(BTemperatureList2R7);
                BTemperature2R0.Children.Add(BTemperatureList2R8);
                BTemperature2R0.Children.Add(BTemperatureList2R9);
                #endregion Block-Definition Temperature2R0
                // The root receives the selector item first and then the four sub-blocks.
                // Dependency wiring starts only after the whole tree has been assembled.
                BAdjustR0.Children.Add(PacketNrR0);
                BAdjustR0.Children.Add(BGeneralR0);
                BAdjustR0.Children.Add(BAbsEncoderR0);
                BAdjustR0.Children.Add(BTemperature1R0);
                BAdjustR0.Children.Add(BTemperature2R0);
                // Each of the four sub-blocks gets two conditions: the root's IsValid and a
                // comparison of PacketNr. The lambdas capture the locals, so every evaluation
                // reads IsValid and ValueTyped as they are at that moment, not as they were during
                // construction.
                BGeneralR0.Dependencies.Add(new Dependency() { Item = BAdjustR0, Condition = () => BAdjustR0.IsValid });
                // Only General compares with PacketAdjustId.General; AbsEncoder, Temperature1 and
                // Temperature2 compare with AbsEnc, Temperature1 and Temperature2. PacketNr holds
                // one value at a time, so as long as those four members have distinct values, at
                // most one packet condition holds.
                BGeneralR0.Dependencies.Add(new Dependency() { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.General });
                // The encoder gets the same root condition as General. Its entries are wired to
                // the encoder's own IsValid, so an entry reaches the root and PacketNr only
                // through its parent.
                BAbsEncoderR0.Dependencies.Add(new Dependency() { Item = BAdjustR0, Condition = () => BAdjustR0.IsValid });
                // AbsEnc is the member that selects the encoder block and, through it, all 15
                // angle entries.
                BAbsEncoderR0.Dependencies.Add(new Dependency() { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.AbsEnc });
                #region Block-Definition AngleListR0
                // Parent condition for entry R0. Every angle entry depends on the encoder block's
                // IsValid rather than directly on the root or on PacketNr.
                BAngleListR0.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                // Multiplicity condition for index 0: it holds when the counter is above 0. The
                // counter is 0 after construction, so no entry meets its multiplicity condition
                // until an entry item's Value changes.
                BAngleListR0.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 0 < (int)BAngleListMultiplicity.Value };
                // Raises the counter to at least 1 whenever this item reports a change to Value.
                // The nameof check limits the reaction to that one property and ignores other
                // notifications. Math.Max keeps a larger count: with the counter at 5, a change to
                // AngleRadR0 leaves it at 5.
                AngleRadR0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(1, (int)BAngleListMultiplicity.Value); };
                // AngleVolt of the same entry does the same, so a change to either of the entry's
                // two items marks entry 0 as used.
                AngleVoltR0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(1, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR0
                #region Block-Definition AngleListR1
                BAngleListR1.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                // Index 1 needs a counter above 1. Trace: counter 0, AngleVoltR1 changes, the
                // handler sets Math.Max(2, 0) = 2, and then both 0 < 2 and 1 < 2 hold. Entry R0
                // therefore counts as present too, even if its own items were never written.
                BAngleListR1.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 1 < (int)BAngleListMultiplicity.Value };
                // Each entry's handler uses its index plus one, so a change to entry k means k + 1
                // entries are in use. No handler in this constructor lowers the counter.
                AngleRadR1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(2, (int)BAngleListMultiplicity.Value); };
                AngleVoltR1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(2, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR1
                #region Block-Definition AngleListR2
                BAngleListR2.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR2.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 2 < (int)BAngleListMultiplicity.Value };
                // These subscriptions are made after every item already exists, and no data item
                // sets Value in its initializer. Building the message therefore does not move the
                // counter; it stays 0 until a Value change arrives after construction.
                AngleRadR2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(3, (int)BAngleListMultiplicity.Value); };
                AngleVoltR2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(3, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR2
                #region Block-Definition AngleListR3
                BAngleListR3.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR3.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 3 < (int)BAngleListMultiplicity.Value };
                AngleRadR3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(4, (int)BAngleListMultiplicity.Value); };
                AngleVoltR3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(4, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR3
                #region Block-Definition AngleListR4
                BAngleListR4.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                // Index 4 holds for a counter of 5 or more. Trace: counter 2, AngleRadR4 changes,
                // Math.Max(5, 2) = 5, so R0 through R4 now count. A later change to AngleVoltR2
                // gives Math.Max(3, 5) = 5 and leaves the counter where it is.
                BAngleListR4.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 4 < (int)BAngleListMultiplicity.Value };
                AngleRadR4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(5, (int)BAngleListMultiplicity.Value); };
                AngleVoltR4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(5, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR4
                #region Block-Definition AngleListR5
                BAngleListR5.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR5.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 5 < (int)BAngleListMultiplicity.Value };
                AngleRadR5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(6, (int)BAngleListMultiplicity.Value); };
                AngleVoltR5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(6, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR5
                #region Block-Definition AngleListR6
                BAngleListR6.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR6.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 6 < (int)BAngleListMultiplicity.Value };
                AngleRadR6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(7, (int)BAngleListMultiplicity.Value); };
                AngleVoltR6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(7, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR6
                #region Block-Definition AngleListR7
                BAngleListR7.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR7.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 7 < (int)BAngleListMultiplicity.Value };
                AngleRadR7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(8, (int)BAngleListMultiplicity.Value); };
                AngleVoltR7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(8, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR7
                #region Block-Definition AngleListR8
                BAngleListR8.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                // Index 8 needs a counter of 9. With the counter at 9, entry R9's condition (9 <
                // 9) fails until one of R9's items changes and raises it to 10.
                BAngleListR8.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 8 < (int)BAngleListMultiplicity.Value };
                AngleRadR8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(9, (int)BAngleListMultiplicity.Value); };
                AngleVoltR8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(9, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR8
                #region Block-Definition AngleListR9
                BAngleListR9.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR9.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 9 < (int)BAngleListMultiplicity.Value };
                AngleRadR9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(10, (int)BAngleListMultiplicity.Value); };
                AngleVoltR9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(10, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR9
                #region Block-Definition AngleListR10
                BAngleListR10.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR10.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 10 < (int)BAngleListMultiplicity.Value };
                AngleRadR10.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(11, (int)BAngleListMultiplicity.Value); };
                AngleVoltR10.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(11, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR10
                #region Block-Definition AngleListR11
                BAngleListR11.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR11.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 11 < (int)BAngleListMultiplicity.Value };
                AngleRadR11.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(12, (int)BAngleListMultiplicity.Value); };
                AngleVoltR11.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(12, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR11
                #region Block-Definition AngleListR12
                BAngleListR12.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR12.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 12 < (int)BAngleListMultiplicity.Value };
                AngleRadR12.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(13, (int)BAngleListMultiplicity.Value); };
                AngleVoltR12.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(13, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR12
                #region Block-Definition AngleListR13
                BAngleListR13.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                BAngleListR13.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 13 < (int)BAngleListMultiplicity.Value };
                AngleRadR13.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(14, (int)BAngleListMultiplicity.Value); };
                AngleVoltR13.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(14, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR13
                #region Block-Definition AngleListR14
                BAngleListR14.Dependencies.Add(new Dependency() { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
                // Highest angle index. It needs a counter above 14, that is, the value 15, which
                // only the R14 handlers below write.
                BAngleListR14.DependencyMultiplicity = new Dependency() { Item = BAngleListMultiplicity, Condition = () => 14 < (int)BAngleListMultiplicity.Value };
                // Sets the counter to Math.Max(15, current), the upper end of what any angle
                // handler writes.
                AngleRadR14.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(15, (int)BAngleListMultiplicity.Value); };
                AngleVoltR14.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BAngleListMultiplicity.Value = Math.Max(15, (int)BAngleListMultiplicity.Value); };
                #endregion Block-Definition AngleListR14
                #region Block-Definition Temperature1R0
                // Temperature1 gets the same pair of conditions as the other sub-blocks: the root
                // valid, plus PacketNr equal to PacketAdjustId.Temperature1.
                BTemperature1R0.Dependencies.Add(new Dependency() { Item = BAdjustR0, Condition = () => BAdjustR0.IsValid });
                BTemperature1R0.Dependencies.Add(new Dependency() { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.Temperature1 });
                #region Block-Definition TemperatureList1R0
                // Temperature1 entries depend on the Temperature1 block's IsValid, the same parent
                // chaining used for the angle entries.
                BTemperatureList1R0.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                // Index 0 of the Temperature1 table. It holds once the Temperature1 counter is
                // above 0.
                BTemperatureList1R0.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 0 < (int)BTemperatureList1Multiplicity.Value };
                // Any of the three items of entry 0 raises the Temperature1 counter to at least 1.
                // The three handlers are identical, so it does not matter which field changes
                // first.
                Temperature1R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(1, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(1, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(1, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R0
                #region Block-Definition TemperatureList1R1
                BTemperatureList1R1.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                // Index 1 of the Temperature1 table needs a counter of at least 2.
                BTemperatureList1R1.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 1 < (int)BTemperatureList1Multiplicity.Value };
                // Trace: counter 0, Temperature1R1 changes, counter becomes 2. A later change to
                // Gain1R1 gives Math.Max(2, 2) = 2, so nothing further changes.
                Temperature1R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(2, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(2, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(2, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R1
                #region Block-Definition TemperatureList1R2
                BTemperatureList1R2.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R2.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 2 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(3, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(3, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(3, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R2
                #region Block-Definition TemperatureList1R3
                BTemperatureList1R3.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R3.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 3 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(4, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(4, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(4, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R3
                #region Block-Definition TemperatureList1R4
                BTemperatureList1R4.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                // Index 4: counter 0, then Sensitivity1R4 changes, giving Math.Max(5, 0) = 5.
                // Entries R0 through R4 now hold; R5 needs 6.
                BTemperatureList1R4.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 4 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(5, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(5, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(5, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R4
                #region Block-Definition TemperatureList1R5
                BTemperatureList1R5.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R5.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 5 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(6, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(6, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(6, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R5
                #region Block-Definition TemperatureList1R6
                BTemperatureList1R6.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R6.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 6 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(7, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(7, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(7, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R6
                #region Block-Definition TemperatureList1R7
                BTemperatureList1R7.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R7.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 7 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(8, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(8, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(8, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R7
                #region Block-Definition TemperatureList1R8
                BTemperatureList1R8.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                BTemperatureList1R8.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 8 < (int)BTemperatureList1Multiplicity.Value };
                Temperature1R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(9, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(9, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(9, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R8
                #region Block-Definition TemperatureList1R9
                BTemperatureList1R9.Dependencies.Add(new Dependency() { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
                // Last Temperature1 index, 9. It holds only when the counter is 10, the largest
                // value any Temperature1 handler writes.
                BTemperatureList1R9.DependencyMultiplicity = new Dependency() { Item = BTemperatureList1Multiplicity, Condition = () => 9 < (int)BTemperatureList1Multiplicity.Value };
                // A change to any item of the last entry sets the counter to 10, which marks all
                // ten entries as in use at once.
                Temperature1R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(10, (int)BTemperatureList1Multiplicity.Value); };
                Gain1R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(10, (int)BTemperatureList1Multiplicity.Value); };
                Sensitivity1R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList1Multiplicity.Value = Math.Max(10, (int)BTemperatureList1Multiplicity.Value); };
                #endregion Block-Definition TemperatureList1R9
                #endregion Block-Definition Temperature1R0
                #region Block-Definition Temperature2R0
                // Temperature2 is picked by PacketAdjustId.Temperature2 and, like the other
                // sub-blocks, also needs the root to be valid.
                BTemperature2R0.Dependencies.Add(new Dependency() { Item = BAdjustR0, Condition = () => BAdjustR0.IsValid });
                BTemperature2R0.Dependencies.Add(new Dependency() { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.Temperature2 });
                #region Block-Definition TemperatureList2R0
                // Temperature2 entries depend on the Temperature2 block, not on Temperature1; the
                // two tables share no conditions and no counters.
                BTemperatureList2R0.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                // Index 0 of the Temperature2 table, which reads the Temperature2 counter.
                BTemperatureList2R0.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 0 < (int)BTemperatureList2Multiplicity.Value };
                // Handlers for Temperature2 entries write only BTemperatureList2Multiplicity, so a
                // change there never alters the Temperature1 counter.
                Temperature2R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(1, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(1, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R0.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(1, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R0
                #region Block-Definition TemperatureList2R1
                BTemperatureList2R1.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R1.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 1 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(2, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(2, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R1.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(2, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R1
                #region Block-Definition TemperatureList2R2
                BTemperatureList2R2.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R2.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 2 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(3, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(3, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R2.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(3, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R2
                #region Block-Definition TemperatureList2R3
                BTemperatureList2R3.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R3.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 3 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(4, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(4, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R3.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(4, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R3
                #region Block-Definition TemperatureList2R4
                BTemperatureList2R4.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                // Index 4 of the Temperature2 table. Example: counter 0, Sensitivity2R4 changes,
                // counter becomes 5, entries R0 through R4 hold, and R5 needs 6.
                BTemperatureList2R4.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 4 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(5, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(5, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R4.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(5, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R4
                #region Block-Definition TemperatureList2R5
                BTemperatureList2R5.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R5.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 5 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(6, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(6, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R5.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(6, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R5
                #region Block-Definition TemperatureList2R6
                BTemperatureList2R6.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R6.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 6 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(7, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(7, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R6.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(7, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R6
                #region Block-Definition TemperatureList2R7
                BTemperatureList2R7.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R7.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 7 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(8, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(8, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R7.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(8, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R7
                #region Block-Definition TemperatureList2R8
                BTemperatureList2R8.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R8.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 8 < (int)BTemperatureList2Multiplicity.Value };
                Temperature2R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(9, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(9, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R8.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(9, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R8
                #region Block-Definition TemperatureList2R9
                BTemperatureList2R9.Dependencies.Add(new Dependency() { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
                BTemperatureList2R9.DependencyMultiplicity = new Dependency() { Item = BTemperatureList2Multiplicity, Condition = () => 9 < (int)BTemperatureList2Multiplicity.Value };
                // Raises the Temperature2 counter to 10, its maximum.
                Temperature2R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(10, (int)BTemperatureList2Multiplicity.Value); };
                Gain2R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(10, (int)BTemperatureList2Multiplicity.Value); };
                Sensitivity2R9.PropertyChanged += (s, e) => { if(e.PropertyName == nameof(Item.Value)) BTemperatureList2Multiplicity.Value = Math.Max(10, (int)BTemperatureList2Multiplicity.Value); };
                #endregion Block-Definition TemperatureList2R9
                #endregion Block-Definition Temperature2R0
                #endregion Block-Definition AdjustR0

                // Stores the finished tree as the single root. It runs after all wiring, so the
                // root is put in place only once its children and conditions are complete. Data
                // reads this slot.
                RootBlock[0] = BAdjustR0;
            }
        }
        /// <summary>
        /// Typed access to the root. The cast succeeds while RootBlock[0] holds a CAdjust. Any
        /// other block type in that slot throws InvalidCastException, and a null slot yields null.
        /// </summary>
        public CAdjust Data { get { return (CAdjust)RootBlock[0]; } }

    #region Classes of valid root blocks
        #region Block-Class CAdjust
        /// <summary>
        /// Typed view of the root block. It finds the four sub-blocks by exact UniqueName and the
        /// PacketNr item by its name prefix.
        /// </summary>
        public class CAdjust : Block
        {
            #region Block-Properties
            /// <summary>
            /// Searches Blocks for the exact UniqueName "GeneralR0" on every read. SingleOrDefault
            /// returns null when no block has that name and throws InvalidOperationException when
            /// more than one does. The cast to CGeneral needs the found block to be of that class,
            /// which is true for the block built in the constructor.
            /// </summary>
            public CGeneral BlockGeneral { get { return (CGeneral)Blocks.SingleOrDefault(b => b.UniqueName == "GeneralR0"); } }
            /// <summary>
            /// Same lookup for the encoder block. These strings must match the UniqueNames given in
            /// the constructor exactly, including the R0 suffix.
            /// </summary>
            public CAbsEncoder BlockAbsEncoder { get { return (CAbsEncoder)Blocks.SingleOrDefault(b => b.UniqueName == "AbsEncoderR0"); } }
            public CTemperature1 BlockTemperature1 { get { return (CTemperature1)Blocks.SingleOrDefault(b => b.UniqueName == "Temperature1R0"); } }
            public CTemperature2 BlockTemperature2 { get { return (CTemperature2)Blocks.SingleOrDefault(b => b.UniqueName == "Temperature2R0"); } }
            #endregion Block-Properties
            #region Item-Properties
            /// <summary>
            /// Finds the item whose UniqueName, cut at its last capital R, equals "PacketNr".
            /// Contains('R') is checked first because LastIndexOf returns -1 for names without a
            /// capital R, and Substring(0, -1) would throw. The getter casts Value to
            /// PacketAdjustId. If no item matches, SingleOrDefault returns null and reading Value
            /// throws NullReferenceException. The setter writes the enum value into that item's
            /// Value.
            /// </summary>
            public PacketAdjustId ItemPacketNr { get { return (PacketAdjustId)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNr")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNr")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CAdjust
        #region Block-Class CGeneral
        /// <summary>
        /// Typed view of the General block, with one property per scalar item. Each get and each
        /// set finds its item again by prefix; nothing is cached, so every access scans the block's
        /// items.
        /// </summary>
        public class CGeneral : Block
        {
            #region Item-Properties
            /// <summary>
            /// The prefix is compared for equality, not as a start: "AlphaGainR0" cuts to
            /// "AlphaGain", which does not equal "A", so ItemA finds only "AR0". If two items ever
            /// cut to the same prefix, SingleOrDefault throws InvalidOperationException.
            /// </summary>
            public double ItemA { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "A")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "A")).Value = value; } }
            public double ItemB { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "B")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "B")).Value = value; } }
            public double ItemC { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "C")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "C")).Value = value; } }
            public double ItemD { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "D")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "D")).Value = value; } }
            /// <summary>
            /// "Alpha0R0" cuts at index 6 to "Alpha0"; digits before the suffix R belong to the
            /// name.
            /// </summary>
            public double ItemAlpha0 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha0")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha0")).Value = value; } }
            public double ItemAlphaGain { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaGain")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaGain")).Value = value; } }
            public double ItemBeta0 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Beta0")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Beta0")).Value = value; } }
            /// <summary>
            /// "GammaXZR0" cuts at index 7 to "GammaXZ". The capitals X and Z play no part because
            /// the search looks only for R.
            /// </summary>
            public double ItemGammaXZ { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaXZ")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaXZ")).Value = value; } }
            public double ItemGammaYZ { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaYZ")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaYZ")).Value = value; } }
            /// <summary>
            /// Cast to UInt32 to match the Item&lt;UInt32&gt; created for this item. The property
            /// type also limits the setter to UInt32 values.
            /// </summary>
            public UInt32 ItemPendelSerialNr { get { return (UInt32)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialNr")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialNr")).Value = value; } }
            /// <summary>
            /// "RangeMeasurementR0" has a capital R at index 0 and another at index 16. LastIndexOf
            /// picks 16 and yields "RangeMeasurement"; cutting at the first R would leave an empty
            /// prefix.
            /// </summary>
            public double ItemRangeMeasurement { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RangeMeasurement")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RangeMeasurement")).Value = value; } }
            /// <summary>
            /// The three date parts are read and written as UInt16, matching their
            /// Item&lt;UInt16&gt; declarations.
            /// </summary>
            public UInt16 ItemDateCalibrationYear { get { return (UInt16)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationYear")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationYear")).Value = value; } }
            public UInt16 ItemDateCalibrationMonth { get { return (UInt16)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationMonth")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationMonth")).Value = value; } }
            public UInt16 ItemDateCalibrationDay { get { return (UInt16)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationDay")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationDay")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CGeneral
        #region Block-Class CAbsEncoder
        /// <summary>
        /// Typed view of the encoder block: the entries as an array and the counter by exact name.
        /// </summary>
        public class CAbsEncoder : Block
        {
            #region Block-Properties
            /// <summary>
            /// Builds a new array on every read, containing each CAngleList found in Blocks in the
            /// order Blocks yields them. It returns all 15 entries whatever the counter says, so a
            /// caller that wants only the entries in use takes the indexes below
            /// BlockAngleListMultiplicity.
            /// </summary>
            public CAngleList[] BlockAngleList { get { return Blocks.Where(b => b is CAngleList).Select(o => (CAngleList)o).ToArray(); } }
            #endregion Block-Properties
            #region Item-Properties
            /// <summary>
            /// Reads the counter by exact UniqueName, because "AngleListMultiplicity" has no
            /// capital R and the prefix filter would skip it. A value set here replaces the one the
            /// handlers keep; after that, the handlers can only raise it again through Math.Max.
            /// </summary>
            public int BlockAngleListMultiplicity { get { return (int)(Items.SingleOrDefault(i => i.UniqueName == "AngleListMultiplicity")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName == "AngleListMultiplicity")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CAbsEncoder
        #region Block-Class CAngleList
        /// <summary>
        /// Typed view of a single angle entry. One class serves all 15 entries because the
        /// accessors ignore the numeric suffix.
        /// </summary>
        public class CAngleList : Block
        {
            #region Item-Properties
            /// <summary>
            /// Works for every entry: "AngleRadR0" and "AngleRadR14" both cut at index 8 to
            /// "AngleRad", so the accessor finds the item of whichever entry it is called on.
            /// </summary>
            public double ItemAngleRad { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleRad")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleRad")).Value = value; } }
            /// <summary>
            /// "AngleVoltR3" has a single capital R, at index 9, and cuts to "AngleVolt" for every
            /// entry.
            /// </summary>
            public double ItemAngleVolt { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleVolt")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleVolt")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CAngleList
        #region Block-Class CTemperature1
        /// <summary>
        /// Typed view of the Temperature1 block: its entries, its counter and its single reference
        /// temperature.
        /// </summary>
        public class CTemperature1 : Block
        {
            #region Block-Properties
            /// <summary>
            /// Same pattern as BlockAngleList: a fresh array of all 10 CTemperatureList1 entries,
            /// regardless of the counter.
            /// </summary>
            public CTemperatureList1[] BlockTemperatureList1 { get { return Blocks.Where(b => b is CTemperatureList1).Select(o => (CTemperatureList1)o).ToArray(); } }
            #endregion Block-Properties
            #region Item-Properties
            /// <summary>
            /// Exact-name lookup for the Temperature1 counter. "TemperatureList1Multiplicity"
            /// contains only lowercase r, so the prefix filter could never reach it.
            /// </summary>
            public int BlockTemperatureList1Multiplicity { get { return (int)(Items.SingleOrDefault(i => i.UniqueName == "TemperatureList1Multiplicity")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName == "TemperatureList1Multiplicity")).Value = value; } }
            /// <summary>
            /// Reads and writes the reference temperature through the prefix rule, casting to
            /// double to match its Item&lt;double&gt;.
            /// </summary>
            public double ItemReferenceTemperature { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReferenceTemperature")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReferenceTemperature")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CTemperature1
        #region Block-Class CTemperatureList1
        /// <summary>
        /// Typed view of one Temperature1 entry, shared by all ten entries.
        /// </summary>
        public class CTemperatureList1 : Block
        {
            #region Item-Properties
            /// <summary>
            /// "Temperature1R7" cuts at index 12 to "Temperature1", the same prefix for every entry
            /// in the table.
            /// </summary>
            public double ItemTemperature1 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature1")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature1")).Value = value; } }
            /// <summary>
            /// "Gain1R0" has its only capital R at index 5 and yields "Gain1".
            /// </summary>
            public double ItemGain1 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain1")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain1")).Value = value; } }
            /// <summary>
            /// "Sensitivity1R3" has no capital R before the suffix and cuts at index 12 to
            /// "Sensitivity1".
            /// </summary>
            public double ItemSensitivity1 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity1")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity1")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CTemperatureList1
        #region Block-Class CTemperature2
        /// <summary>
        /// Typed view of the Temperature2 block. Unlike CTemperature1 it has no reference
        /// temperature property, which matches the constructor giving this block no such item.
        /// </summary>
        public class CTemperature2 : Block
        {
            #region Block-Properties
            /// <summary>
            /// Fresh array of all 10 CTemperatureList2 entries, whatever the counter says.
            /// </summary>
            public CTemperatureList2[] BlockTemperatureList2 { get { return Blocks.Where(b => b is CTemperatureList2).Select(o => (CTemperatureList2)o).ToArray(); } }
            #endregion Block-Properties
            #region Item-Properties
            /// <summary>
            /// Exact-name lookup of the Temperature2 counter, separate from the Temperature1
            /// counter.
            /// </summary>
            public int BlockTemperatureList2Multiplicity { get { return (int)(Items.SingleOrDefault(i => i.UniqueName == "TemperatureList2Multiplicity")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName == "TemperatureList2Multiplicity")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CTemperature2
        #region Block-Class CTemperatureList2
        /// <summary>
        /// Typed view of one Temperature2 entry.
        /// </summary>
        public class CTemperatureList2 : Block
        {
            #region Item-Properties
            /// <summary>
            /// The prefixes here end in 2 ("Temperature2", "Gain2", "Sensitivity2"), the names the
            /// constructor gives the Temperature2 items, so a CTemperatureList2 accessor never
            /// matches a Temperature1 item.
            /// </summary>
            public double ItemTemperature2 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature2")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature2")).Value = value; } }
            public double ItemGain2 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain2")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain2")).Value = value; } }
            public double ItemSensitivity2 { get { return (double)(Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity2")).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity2")).Value = value; } }
            #endregion Item-Properties
        }
        #endregion Block-Class CTemperatureList2
        #endregion Classes of valid root blocks
    }
    #endregion StreamparserMessage
}
