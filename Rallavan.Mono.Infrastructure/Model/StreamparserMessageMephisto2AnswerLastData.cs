/*
 * Builds, in the constructor, the fixed tree of fields for the AnswerLastData message and exposes
 * it through typed accessors on nested block classes. A single LastDataR0 block holds a timestamp,
 * scalar measurement items, three double items, two string adapters, and two runs of repeated
 * single-byte blocks: 18 CModus blocks and 34 CText blocks. Each run has a count item that is not
 * serialized. Writing a character at position k raises that count to at least k+1, and each block
 * in the run is active only while the count is greater than its index. HelperModus and HelperText
 * pack the active bytes into arrays, which the adapters turn into strings. The finished block is
 * stored in RootBlock[0] and read back through Data.
 */
namespace Rallavan.Mono.Infrastructure.Model {
    using Rallavan.Mono.Infrastructure.Extensions;
    using System;
    using System.Xml.Serialization;
    using System.Linq;
    
    
    /// <summary>
    /// The message declares no fields of its own. Every accessor reaches its data through the block
    /// stored in the inherited RootBlock[0], so a new instance is needed for each independent set
    /// of values.
    /// </summary>
    public class StreamparserMessageMephisto2AnswerLastData : StreamparserMessage {
        
        /// <summary>
        /// Constructor
        /// </summary>
        public StreamparserMessageMephisto2AnswerLastData() {
            // Id, Name and UniqueName are identifying values inherited from StreamparserMessage.
            // The literal 21 needs the explicit byte cast because an integer literal is an int.
            this.Id = ((byte)(21));
            this.Name = "AnswerLastData";
            this.UniqueName = "AnswerLastData";
            // Level 1 Block: LastDataR0
            CLastData BLastDataR0 = new CLastData();
            // The root block uses LastDataR0 for both Name and UniqueName. Only this one LastData
            // block is built, and it is placed in RootBlock[0] as the last step of the
            // constructor.
            BLastDataR0.Name = "LastDataR0";
            BLastDataR0.UniqueName = "LastDataR0";
            // Each scalar item receives BLastDataR0 as its constructor argument and is also added
            // to BLastDataR0.Children explicitly further down. UniqueName carries the R0 suffix,
            // while Name holds the bare field name.
            Item<byte> BYearR0 = new Item<byte>(BLastDataR0);
            // The typed accessors in CLastData find this item by cutting UniqueName just before
            // its last capital R. For example, YearR0 has its R at index 4, so it is cut to Year.
            // Renaming the item without an R suffix would stop ItemYear from finding it.
            BYearR0.UniqueName = "YearR0";
            BYearR0.Name = "Year";
            // ValueIsWritable and IsSerializable are both true for every measured value in this
            // block. The two count items created later set IsSerializable to false instead.
            BYearR0.ValueIsWritable = true;
            BYearR0.IsSerializable = true;
            Item<byte> BMonthR0 = new Item<byte>(BLastDataR0);
            BMonthR0.UniqueName = "MonthR0";
            BMonthR0.Name = "Month";
            BMonthR0.ValueIsWritable = true;
            BMonthR0.IsSerializable = true;
            Item<byte> BDayR0 = new Item<byte>(BLastDataR0);
            BDayR0.UniqueName = "DayR0";
            BDayR0.Name = "Day";
            BDayR0.ValueIsWritable = true;
            BDayR0.IsSerializable = true;
            Item<byte> BHourR0 = new Item<byte>(BLastDataR0);
            BHourR0.UniqueName = "HourR0";
            BHourR0.Name = "Hour";
            BHourR0.ValueIsWritable = true;
            BHourR0.IsSerializable = true;
            Item<byte> BMinuteR0 = new Item<byte>(BLastDataR0);
            BMinuteR0.UniqueName = "MinuteR0";
            BMinuteR0.Name = "Minute";
            BMinuteR0.ValueIsWritable = true;
            BMinuteR0.IsSerializable = true;
            Item<byte> BSecondR0 = new Item<byte>(BLastDataR0);
            BSecondR0.UniqueName = "SecondR0";
            BSecondR0.Name = "Second";
            BSecondR0.ValueIsWritable = true;
            BSecondR0.IsSerializable = true;
            // KilometerInCm is the only Item<int> among the measured values. ItemKilometerInCm
            // casts Value to int, so if either the generic type here or the cast in the accessor
            // changes, the other must change with it.
            Item<int> BKilometerInCmR0 = new Item<int>(BLastDataR0);
            BKilometerInCmR0.UniqueName = "KilometerInCmR0";
            BKilometerInCmR0.Name = "KilometerInCm";
            BKilometerInCmR0.ValueIsWritable = true;
            BKilometerInCmR0.IsSerializable = true;
            // The paired items that follow (Dx, Dy, Ue, GpsLat and GpsLong, each as Soll and Ist)
            // are all Item<float> and have matching float accessors. The order of creation here
            // matches the order in which they are added to Children.
            Item<float> BDxSollInMmR0 = new Item<float>(BLastDataR0);
            BDxSollInMmR0.UniqueName = "DxSollInMmR0";
            BDxSollInMmR0.Name = "DxSollInMm";
            BDxSollInMmR0.ValueIsWritable = true;
            BDxSollInMmR0.IsSerializable = true;
            Item<float> BDxIstInMmR0 = new Item<float>(BLastDataR0);
            BDxIstInMmR0.UniqueName = "DxIstInMmR0";
            BDxIstInMmR0.Name = "DxIstInMm";
            BDxIstInMmR0.ValueIsWritable = true;
            BDxIstInMmR0.IsSerializable = true;
            Item<float> BDySollInMmR0 = new Item<float>(BLastDataR0);
            BDySollInMmR0.UniqueName = "DySollInMmR0";
            BDySollInMmR0.Name = "DySollInMm";
            BDySollInMmR0.ValueIsWritable = true;
            BDySollInMmR0.IsSerializable = true;
            Item<float> BDyIstInMmR0 = new Item<float>(BLastDataR0);
            BDyIstInMmR0.UniqueName = "DyIstInMmR0";
            BDyIstInMmR0.Name = "DyIstInMm";
            BDyIstInMmR0.ValueIsWritable = true;
            BDyIstInMmR0.IsSerializable = true;
            Item<float> BUeSollInMmR0 = new Item<float>(BLastDataR0);
            BUeSollInMmR0.UniqueName = "UeSollInMmR0";
            BUeSollInMmR0.Name = "UeSollInMm";
            BUeSollInMmR0.ValueIsWritable = true;
            BUeSollInMmR0.IsSerializable = true;
            Item<float> BUeIstInMmR0 = new Item<float>(BLastDataR0);
            BUeIstInMmR0.UniqueName = "UeIstInMmR0";
            BUeIstInMmR0.Name = "UeIstInMm";
            BUeIstInMmR0.ValueIsWritable = true;
            BUeIstInMmR0.IsSerializable = true;
            Item<float> BGpsLatSollR0 = new Item<float>(BLastDataR0);
            BGpsLatSollR0.UniqueName = "GpsLatSollR0";
            BGpsLatSollR0.Name = "GpsLatSoll";
            BGpsLatSollR0.ValueIsWritable = true;
            BGpsLatSollR0.IsSerializable = true;
            Item<float> BGpsLatIstR0 = new Item<float>(BLastDataR0);
            BGpsLatIstR0.UniqueName = "GpsLatIstR0";
            BGpsLatIstR0.Name = "GpsLatIst";
            BGpsLatIstR0.ValueIsWritable = true;
            BGpsLatIstR0.IsSerializable = true;
            Item<float> BGpsLongSollR0 = new Item<float>(BLastDataR0);
            BGpsLongSollR0.UniqueName = "GpsLongSollR0";
            BGpsLongSollR0.Name = "GpsLongSoll";
            BGpsLongSollR0.ValueIsWritable = true;
            BGpsLongSollR0.IsSerializable = true;
            Item<float> BGpsLongIstR0 = new Item<float>(BLastDataR0);
            BGpsLongIstR0.UniqueName = "GpsLongIstR0";
            BGpsLongIstR0.Name = "GpsLongIst";
            BGpsLongIstR0.ValueIsWritable = true;
            BGpsLongIstR0.IsSerializable = true;
            // SpurInMmR0 is the only short item. Its lookup works even though Spur contains a
            // lowercase r, because Contains and LastIndexOf compare case-sensitively and only find
            // the capital R at index 8, so SpurInMmR0 is cut to SpurInMm.
            Item<short> BSpurInMmR0 = new Item<short>(BLastDataR0);
            BSpurInMmR0.UniqueName = "SpurInMmR0";
            BSpurInMmR0.Name = "SpurInMm";
            BSpurInMmR0.ValueIsWritable = true;
            BSpurInMmR0.IsSerializable = true;
            // XInMm, YInMm and AlphaInMm are Item<double> values created alongside the other
            // scalars. They are appended to Children only after all the repeated Modus and Text
            // blocks, so their position in the list differs from their position in the
            // constructor.
            Item<double> BXInMmR0 = new Item<double>(BLastDataR0);
            BXInMmR0.UniqueName = "XInMmR0";
            BXInMmR0.Name = "XInMm";
            BXInMmR0.ValueIsWritable = true;
            BXInMmR0.IsSerializable = true;
            Item<double> BYInMmR0 = new Item<double>(BLastDataR0);
            BYInMmR0.UniqueName = "YInMmR0";
            BYInMmR0.Name = "YInMm";
            BYInMmR0.ValueIsWritable = true;
            BYInMmR0.IsSerializable = true;
            Item<double> BAlphaInMmR0 = new Item<double>(BLastDataR0);
            BAlphaInMmR0.UniqueName = "AlphaInMmR0";
            BAlphaInMmR0.Name = "AlphaInMm";
            BAlphaInMmR0.ValueIsWritable = true;
            BAlphaInMmR0.IsSerializable = true;
            // The adapters get no constructor argument and no ValueIsWritable or IsSerializable
            // setting. Their Getter delegates are assigned near the end of the constructor. Unlike
            // the scalar items, their Name keeps the R0 suffix, and the AdapterModus accessor
            // strips it by the usual last-R rule.
            ItemAdapter<string> BAdapterModusR0 = new ItemAdapter<string>();
            BAdapterModusR0.UniqueName = "AdapterModusR0";
            BAdapterModusR0.Name = "AdapterModusR0";
            // The text adapter mirrors the modus adapter. Its Getter is built from HelperText, and
            // its single registered dependency is TextCharR0.
            ItemAdapter<string> BAdapterTextR0 = new ItemAdapter<string>();
            BAdapterTextR0.UniqueName = "AdapterTextR0";
            BAdapterTextR0.Name = "AdapterTextR0";
            // Level 2 Block: ModusR0
            CModus BModusR0 = new CModus();
            BModusR0.Name = "ModusR0";
            BModusR0.UniqueName = "ModusR0";
            // Each CModus block holds exactly one byte item named ModusChar. Only the UniqueName
            // suffix, R0 through R17, tells the 18 copies apart, and CModus.ItemModusChar ignores
            // that suffix when searching inside its own block.
            Item<byte> BModusCharR0 = new Item<byte>(BModusR0);
            BModusCharR0.UniqueName = "ModusCharR0";
            BModusCharR0.Name = "ModusChar";
            BModusCharR0.ValueIsWritable = true;
            BModusCharR0.IsSerializable = true;
            // Level 2 Block: ModusR1
            CModus BModusR1 = new CModus();
            BModusR1.Name = "ModusR1";
            BModusR1.UniqueName = "ModusR1";
            // Same layout as ModusR0. The index in the name is the position k whose change handler
            // later raises the count to k+1.
            Item<byte> BModusCharR1 = new Item<byte>(BModusR1);
            BModusCharR1.UniqueName = "ModusCharR1";
            BModusCharR1.Name = "ModusChar";
            BModusCharR1.ValueIsWritable = true;
            BModusCharR1.IsSerializable = true;
            // Level 2 Block: ModusR2
            CModus BModusR2 = new CModus();
            BModusR2.Name = "ModusR2";
            BModusR2.UniqueName = "ModusR2";
            Item<byte> BModusCharR2 = new Item<byte>(BModusR2);
            BModusCharR2.UniqueName = "ModusCharR2";
            BModusCharR2.Name = "ModusChar";
            BModusCharR2.ValueIsWritable = true;
            BModusCharR2.IsSerializable = true;
            // Level 2 Block: ModusR3
            CModus BModusR3 = new CModus();
            BModusR3.Name = "ModusR3";
            BModusR3.UniqueName = "ModusR3";
            Item<byte> BModusCharR3 = new Item<byte>(BModusR3);
            BModusCharR3.UniqueName = "ModusCharR3";
            BModusCharR3.Name = "ModusChar";
            BModusCharR3.ValueIsWritable = true;
            BModusCharR3.IsSerializable = true;
            // Level 2 Block: ModusR4
            CModus BModusR4 = new CModus();
            BModusR4.Name = "ModusR4";
            BModusR4.UniqueName = "ModusR4";
            Item<byte> BModusCharR4 = new Item<byte>(BModusR4);
            BModusCharR4.UniqueName = "ModusCharR4";
            BModusCharR4.Name = "ModusChar";
            BModusCharR4.ValueIsWritable = true;
            BModusCharR4.IsSerializable = true;
            // Level 2 Block: ModusR5
            CModus BModusR5 = new CModus();
            BModusR5.Name = "ModusR5";
            BModusR5.UniqueName = "ModusR5";
            // From this point on, blocks R5 through R17 repeat the same pattern. Only the suffix
            // changes, and each suffix must stay unique because UniqueName is what differs between
            // copies.
            Item<byte> BModusCharR5 = new Item<byte>(BModusR5);
            BModusCharR5.UniqueName = "ModusCharR5";
            BModusCharR5.Name = "ModusChar";
            BModusCharR5.ValueIsWritable = true;
            BModusCharR5.IsSerializable = true;
            // Level 2 Block: ModusR6
            CModus BModusR6 = new CModus();
            BModusR6.Name = "ModusR6";
            BModusR6.UniqueName = "ModusR6";
            Item<byte> BModusCharR6 = new Item<byte>(BModusR6);
            BModusCharR6.UniqueName = "ModusCharR6";
            BModusCharR6.Name = "ModusChar";
            BModusCharR6.ValueIsWritable = true;
            BModusCharR6.IsSerializable = true;
            // Level 2 Block: ModusR7
            CModus BModusR7 = new CModus();
            BModusR7.Name = "ModusR7";
            BModusR7.UniqueName = "ModusR7";
            Item<byte> BModusCharR7 = new Item<byte>(BModusR7);
            BModusCharR7.UniqueName = "ModusCharR7";
            BModusCharR7.Name = "ModusChar";
            BModusCharR7.ValueIsWritable = true;
            BModusCharR7.IsSerializable = true;
            // Level 2 Block: ModusR8
            CModus BModusR8 = new CModus();
            BModusR8.Name = "ModusR8";
            BModusR8.UniqueName = "ModusR8";
            Item<byte> BModusCharR8 = new Item<byte>(BModusR8);
            BModusCharR8.UniqueName = "ModusCharR8";
            BModusCharR8.Name = "ModusChar";
            BModusCharR8.ValueIsWritable = true;
            BModusCharR8.IsSerializable = true;
            // Level 2 Block: ModusR9
            CModus BModusR9 = new CModus();
            BModusR9.Name = "ModusR9";
            BModusR9.UniqueName = "ModusR9";
            Item<byte> BModusCharR9 = new Item<byte>(BModusR9);
            BModusCharR9.UniqueName = "ModusCharR9";
            BModusCharR9.Name = "ModusChar";
            BModusCharR9.ValueIsWritable = true;
            BModusCharR9.IsSerializable = true;
            // Level 2 Block: ModusR10
            CModus BModusR10 = new CModus();
            BModusR10.Name = "ModusR10";
            BModusR10.UniqueName = "ModusR10";
            Item<byte> BModusCharR10 = new Item<byte>(BModusR10);
            BModusCharR10.UniqueName = "ModusCharR10";
            BModusCharR10.Name = "ModusChar";
            BModusCharR10.ValueIsWritable = true;
            BModusCharR10.IsSerializable = true;
            // Level 2 Block: ModusR11
            CModus BModusR11 = new CModus();
            BModusR11.Name = "ModusR11";
            BModusR11.UniqueName = "ModusR11";
            Item<byte> BModusCharR11 = new Item<byte>(BModusR11);
            BModusCharR11.UniqueName = "ModusCharR11";
            BModusCharR11.Name = "ModusChar";
            BModusCharR11.ValueIsWritable = true;
            BModusCharR11.IsSerializable = true;
            // Level 2 Block: ModusR12
            CModus BModusR12 = new CModus();
            BModusR12.Name = "ModusR12";
            BModusR12.UniqueName = "ModusR12";
            Item<byte> BModusCharR12 = new Item<byte>(BModusR12);
            BModusCharR12.UniqueName = "ModusCharR12";
            BModusCharR12.Name = "ModusChar";
            BModusCharR12.ValueIsWritable = true;
            BModusCharR12.IsSerializable = true;
            // Level 2 Block: ModusR13
            CModus BModusR13 = new CModus();
            BModusR13.Name = "ModusR13";
            BModusR13.UniqueName = "ModusR13";
            Item<byte> BModusCharR13 = new Item<byte>(BModusR13);
            BModusCharR13.UniqueName = "ModusCharR13";
            BModusCharR13.Name = "ModusChar";
            BModusCharR13.ValueIsWritable = true;
            BModusCharR13.IsSerializable = true;
            // Level 2 Block: ModusR14
            CModus BModusR14 = new CModus();
            BModusR14.Name = "ModusR14";
            BModusR14.UniqueName = "ModusR14";
            Item<byte> BModusCharR14 = new Item<byte>(BModusR14);
            BModusCharR14.UniqueName = "ModusCharR14";
            BModusCharR14.Name = "ModusChar";
            BModusCharR14.ValueIsWritable = true;
            BModusCharR14.IsSerializable = true;
            // Level 2 Block: ModusR15
            CModus BModusR15 = new CModus();
            BModusR15.Name = "ModusR15";
            BModusR15.UniqueName = "ModusR15";
            // ModusR15 through ModusR17 close the run. Adding a block beyond R17 would also need
            // its own dependency, handler and Children.Add lines, because nothing here loops over
            // an index.
            Item<byte> BModusCharR15 = new Item<byte>(BModusR15);
            BModusCharR15.UniqueName = "ModusCharR15";
            BModusCharR15.Name = "ModusChar";
            BModusCharR15.ValueIsWritable = true;
            BModusCharR15.IsSerializable = true;
            // Level 2 Block: ModusR16
            CModus BModusR16 = new CModus();
            BModusR16.Name = "ModusR16";
            BModusR16.UniqueName = "ModusR16";
            Item<byte> BModusCharR16 = new Item<byte>(BModusR16);
            BModusCharR16.UniqueName = "ModusCharR16";
            BModusCharR16.Name = "ModusChar";
            BModusCharR16.ValueIsWritable = true;
            BModusCharR16.IsSerializable = true;
            // Level 2 Block: ModusR17
            CModus BModusR17 = new CModus();
            BModusR17.Name = "ModusR17";
            BModusR17.UniqueName = "ModusR17";
            Item<byte> BModusCharR17 = new Item<byte>(BModusR17);
            BModusCharR17.UniqueName = "ModusCharR17";
            BModusCharR17.Name = "ModusChar";
            BModusCharR17.ValueIsWritable = true;
            BModusCharR17.IsSerializable = true;
            // ModusMultiplicity is the count of active CModus blocks. It is created with
            // BLastDataR0 like the scalars and sits in the same Children list, but its UniqueName
            // has no R suffix. BlockModusMultiplicity therefore looks it up by exact name.
            Item<int> BModusMultiplicity = new Item<int>(BLastDataR0);
            BModusMultiplicity.UniqueName = "ModusMultiplicity";
            BModusMultiplicity.Name = "ModusMultiplicity";
            // The count is shown only at the Specialist GUI level. It stays writable, so it can
            // also be set directly through BlockModusMultiplicity.
            BModusMultiplicity.GuiLevel = Interfaces.GuiLevelEnum.Specialist;
            BModusMultiplicity.ValueIsWritable = true;
            // A starting value of 0 means no ModusR block passes its multiplicity condition (0 > 0
            // is false) until some ModusChar value changes.
            BModusMultiplicity.Value = 0;
            // Unlike every data item in this block, the count is marked not serializable. Its
            // value follows from which ModusChar items have changed.
            BModusMultiplicity.IsSerializable = false;
            // Level 2 Block: TextR0
            CText BTextR0 = new CText();
            BTextR0.Name = "TextR0";
            BTextR0.UniqueName = "TextR0";
            Item<byte> BTextCharR0 = new Item<byte>(BTextR0);
            BTextCharR0.UniqueName = "TextCharR0";
            BTextCharR0.Name = "TextChar";
            BTextCharR0.ValueIsWritable = true;
            BTextCharR0.IsSerializable = true;
            // Level 2 Block: TextR1
            CText BTextR1 = new CText();
            BTextR1.Name = "TextR1";
            BTextR1.UniqueName = "TextR1";
            Item<byte> BTextCharR1 = new Item<byte>(BTextR1);
            BTextCharR1.UniqueName = "TextCharR1";
            BTextCharR1.Name = "TextChar";
            BTextCharR1.ValueIsWritable = true;
            BTextCharR1.IsSerializable = true;
            // Level 2 Block: TextR2
            CText BTextR2 = new CText();
            BTextR2.Name = "TextR2";
            BTextR2.UniqueName = "TextR2";
            // TextR2 onward repeat this layout with only the suffix changing. The 34 blocks are
            // spelled out one by one rather than generated.
            Item<byte> BTextCharR2 = new Item<byte>(BTextR2);
            BTextCharR2.UniqueName = "TextCharR2";
            BTextCharR2.Name = "TextChar";
            BTextCharR2.ValueIsWritable = true;
            BTextCharR2.IsSerializable = true;
            // Level 2 Block: TextR3
            CText BTextR3 = new CText();
            BTextR3.Name = "TextR3";
            BTextR3.UniqueName = "TextR3";
            Item<byte> BTextCharR3 = new Item<byte>(BTextR3);
            BTextCharR3.UniqueName = "TextCharR3";
            BTextCharR3.Name = "TextChar";
            BTextCharR3.ValueIsWritable = true;
            BTextCharR3.IsSerializable = true;
            // Level 2 Block: TextR4
            CText BTextR4 = new CText();
            BTextR4.Name = "TextR4";
            BTextR4.UniqueName = "TextR4";
            Item<byte> BTextCharR4 = new Item<byte>(BTextR4);
            BTextCharR4.UniqueName = "TextCharR4";
            BTextCharR4.Name = "TextChar";
            BTextCharR4.ValueIsWritable = true;
            BTextCharR4.IsSerializable = true;
            // Level 2 Block: TextR5
            CText BTextR5 = new CText();
            BTextR5.Name = "TextR5";
            BTextR5.UniqueName = "TextR5";
            Item<byte> BTextCharR5 = new Item<byte>(BTextR5);
            BTextCharR5.UniqueName = "TextCharR5";
            BTextCharR5.Name = "TextChar";
            BTextCharR5.ValueIsWritable = true;
            BTextCharR5.IsSerializable = true;
            // Level 2 Block: TextR6
            CText BTextR6 = new CText();
            BTextR6.Name = "TextR6";
            BTextR6.UniqueName = "TextR6";
            Item<byte> BTextCharR6 = new Item<byte>(BTextR6);
            BTextCharR6.UniqueName = "TextCharR6";
            BTextCharR6.Name = "TextChar";
            BTextCharR6.ValueIsWritable = true;
            BTextCharR6.IsSerializable = true;
            // Level 2 Block: TextR7
            CText BTextR7 = new CText();
            BTextR7.Name = "TextR7";
            BTextR7.UniqueName = "TextR7";
            Item<byte> BTextCharR7 = new Item<byte>(BTextR7);
            BTextCharR7.UniqueName = "TextCharR7";
            BTextCharR7.Name = "TextChar";
            BTextCharR7.ValueIsWritable = true;
            BTextCharR7.IsSerializable = true;
            // Level 2 Block: TextR8
            CText BTextR8 = new CText();
            BTextR8.Name = "TextR8";
            BTextR8.UniqueName = "TextR8";
            Item<byte> BTextCharR8 = new Item<byte>(BTextR8);
            BTextCharR8.UniqueName = "TextCharR8";
            BTextCharR8.Name = "TextChar";
            BTextCharR8.ValueIsWritable = true;
            BTextCharR8.IsSerializable = true;
            // Level 2 Block: TextR9
            CText BTextR9 = new CText();
            BTextR9.Name = "TextR9";
            BTextR9.UniqueName = "TextR9";
            Item<byte> BTextCharR9 = new Item<byte>(BTextR9);
            BTextCharR9.UniqueName = "TextCharR9";
            BTextCharR9.Name = "TextChar";
            BTextCharR9.ValueIsWritable = true;
            BTextCharR9.IsSerializable = true;
            // Level 2 Block: TextR10
            CText BTextR10 = new CText();
            BTextR10.Name = "TextR10";
            BTextR10.UniqueName = "TextR10";
            Item<byte> BTextCharR10 = new Item<byte>(BTextR10);
            BTextCharR10.UniqueName = "TextCharR10";
            BTextCharR10.Name = "TextChar";
            BTextCharR10.ValueIsWritable = true;
            BTextCharR10.IsSerializable = true;
            // Level 2 Block: TextR11
            CText BTextR11 = new CText();
            BTextR11.Name = "TextR11";
            BTextR11.UniqueName = "TextR11";
            Item<byte> BTextCharR11 = new Item<byte>(BTextR11);
            BTextCharR11.UniqueName = "TextCharR11";
            BTextCharR11.Name = "TextChar";
            BTextCharR11.ValueIsWritable = true;
            BTextCharR11.IsSerializable = true;
            // Level 2 Block: TextR12
            CText BTextR12 = new CText();
            BTextR12.Name = "TextR12";
            BTextR12.UniqueName = "TextR12";
            Item<byte> BTextCharR12 = new Item<byte>(BTextR12);
            BTextCharR12.UniqueName = "TextCharR12";
            BTextCharR12.Name = "TextChar";
            BTextCharR12.ValueIsWritable = true;
            BTextCharR12.IsSerializable = true;
            // Level 2 Block: TextR13
            CText BTextR13 = new CText();
            BTextR13.Name = "TextR13";
            BTextR13.UniqueName = "TextR13";
            Item<byte> BTextCharR13 = new Item<byte>(BTextR13);
            BTextCharR13.UniqueName = "TextCharR13";
            BTextCharR13.Name = "TextChar";
            BTextCharR13.ValueIsWritable = true;
            BTextCharR13.IsSerializable = true;
            // Level 2 Block: TextR14
            CText BTextR14 = new CText();
            BTextR14.Name = "TextR14";
            BTextR14.UniqueName = "TextR14";
            Item<byte> BTextCharR14 = new Item<byte>(BTextR14);
            BTextCharR14.UniqueName = "TextCharR14";
            BTextCharR14.Name = "TextChar";
            BTextCharR14.ValueIsWritable = true;
            BTextCharR14.IsSerializable = true;
            // Level 2 Block: TextR15
            CText BTextR15 = new CText();
            BTextR15.Name = "TextR15";
            BTextR15.UniqueName = "TextR15";
            Item<byte> BTextCharR15 = new Item<byte>(BTextR15);
            BTextCharR15.UniqueName = "TextCharR15";
            BTextCharR15.Name = "TextChar";
            BTextCharR15.ValueIsWritable = true;
            BTextCharR15.IsSerializable = true;
            // Level 2 Block: TextR16
            CText BTextR16 = new CText();
            BTextR16.Name = "TextR16";
            BTextR16.UniqueName = "TextR16";
            Item<byte> BTextCharR16 = new Item<byte>(BTextR16);
            BTextCharR16.UniqueName = "TextCharR16";
            BTextCharR16.Name = "TextChar";
            BTextCharR16.ValueIsWritable = true;
            BTextCharR16.IsSerializable = true;
            // Level 2 Block: TextR17
            CText BTextR17 = new CText();
            BTextR17.Name = "TextR17";
            BTextR17.UniqueName = "TextR17";
            Item<byte> BTextCharR17 = new Item<byte>(BTextR17);
            BTextCharR17.UniqueName = "TextCharR17";
            BTextCharR17.Name = "TextChar";
            BTextCharR17.ValueIsWritable = true;
            BTextCharR17.IsSerializable = true;
            // Level 2 Block: TextR18
            CText BTextR18 = new CText();
            BTextR18.Name = "TextR18";
            BTextR18.UniqueName = "TextR18";
            // TextR18 through TextR33 finish the run. Their handlers can raise the text count as
            // high as 34, which equals the number of CText blocks created here.
            Item<byte> BTextCharR18 = new Item<byte>(BTextR18);
            BTextCharR18.UniqueName = "TextCharR18";
            BTextCharR18.Name = "TextChar";
            BTextCharR18.ValueIsWritable = true;
            BTextCharR18.IsSerializable = true;
            // Level 2 Block: TextR19
            CText BTextR19 = new CText();
            BTextR19.Name = "TextR19";
            BTextR19.UniqueName = "TextR19";
            Item<byte> BTextCharR19 = new Item<byte>(BTextR19);
            BTextCharR19.UniqueName = "TextCharR19";
            BTextCharR19.Name = "TextChar";
            BTextCharR19.ValueIsWritable = true;
            BTextCharR19.IsSerializable = true;
            // Level 2 Block: TextR20
            CText BTextR20 = new CText();
            BTextR20.Name = "TextR20";
            BTextR20.UniqueName = "TextR20";
            Item<byte> BTextCharR20 = new Item<byte>(BTextR20);
            BTextCharR20.UniqueName = "TextCharR20";
            BTextCharR20.Name = "TextChar";
            BTextCharR20.ValueIsWritable = true;
            BTextCharR20.IsSerializable = true;
            // Level 2 Block: TextR21
            CText BTextR21 = new CText();
            BTextR21.Name = "TextR21";
            BTextR21.UniqueName = "TextR21";
            Item<byte> BTextCharR21 = new Item<byte>(BTextR21);
            BTextCharR21.UniqueName = "TextCharR21";
            BTextCharR21.Name = "TextChar";
            BTextCharR21.ValueIsWritable = true;
            BTextCharR21.IsSerializable = true;
            // Level 2 Block: TextR22
            CText BTextR22 = new CText();
            BTextR22.Name = "TextR22";
            BTextR22.UniqueName = "TextR22";
            Item<byte> BTextCharR22 = new Item<byte>(BTextR22);
            BTextCharR22.UniqueName = "TextCharR22";
            BTextCharR22.Name = "TextChar";
            BTextCharR22.ValueIsWritable = true;
            BTextCharR22.IsSerializable = true;
            // Level 2 Block: TextR23
            CText BTextR23 = new CText();
            BTextR23.Name = "TextR23";
            BTextR23.UniqueName = "TextR23";
            Item<byte> BTextCharR23 = new Item<byte>(BTextR23);
            BTextCharR23.UniqueName = "TextCharR23";
            BTextCharR23.Name = "TextChar";
            BTextCharR23.ValueIsWritable = true;
            BTextCharR23.IsSerializable = true;
            // Level 2 Block: TextR24
            CText BTextR24 = new CText();
            BTextR24.Name = "TextR24";
            BTextR24.UniqueName = "TextR24";
            Item<byte> BTextCharR24 = new Item<byte>(BTextR24);
            BTextCharR24.UniqueName = "TextCharR24";
            BTextCharR24.Name = "TextChar";
            BTextCharR24.ValueIsWritable = true;
            BTextCharR24.IsSerializable = true;
            // Level 2 Block: TextR25
            CText BTextR25 = new CText();
            BTextR25.Name = "TextR25";
            BTextR25.UniqueName = "TextR25";
            Item<byte> BTextCharR25 = new Item<byte>(BTextR25);
            BTextCharR25.UniqueName = "TextCharR25";
            BTextCharR25.Name = "TextChar";
            BTextCharR25.ValueIsWritable = true;
            BTextCharR25.IsSerializable = true;
            // Level 2 Block: TextR26
            CText BTextR26 = new CText();
            BTextR26.Name = "TextR26";
            BTextR26.UniqueName = "TextR26";
            Item<byte> BTextCharR26 = new Item<byte>(BTextR26);
            BTextCharR26.UniqueName = "TextCharR26";
            BTextCharR26.Name = "TextChar";
            BTextCharR26.ValueIsWritable = true;
            BTextCharR26.IsSerializable = true;
            // Level 2 Block: TextR27
            CText BTextR27 = new CText();
            BTextR27.Name = "TextR27";
            BTextR27.UniqueName = "TextR27";
            Item<byte> BTextCharR27 = new Item<byte>(BTextR27);
            BTextCharR27.UniqueName = "TextCharR27";
            BTextCharR27.Name = "TextChar";
            BTextCharR27.ValueIsWritable = true;
            BTextCharR27.IsSerializable = true;
            // Level 2 Block: TextR28
            CText BTextR28 = new CText();
            BTextR28.Name = "TextR28";
            BTextR28.UniqueName = "TextR28";
            Item<byte> BTextCharR28 = new Item<byte>(BTextR28);
            BTextCharR28.UniqueName = "TextCharR28";
            BTextCharR28.Name = "TextChar";
            BTextCharR28.ValueIsWritable = true;
            BTextCharR28.IsSerializable = true;
            // Level 2 Block: TextR29
            CText BTextR29 = new CText();
            BTextR29.Name = "TextR29";
            BTextR29.UniqueName = "TextR29";
            Item<byte> BTextCharR29 = new Item<byte>(BTextR29);
            BTextCharR29.UniqueName = "TextCharR29";
            BTextCharR29.Name = "TextChar";
            BTextCharR29.ValueIsWritable = true;
            BTextCharR29.IsSerializable = true;
            // Level 2 Block: TextR30
            CText BTextR30 = new CText();
            BTextR30.Name = "TextR30";
            BTextR30.UniqueName = "TextR30";
            Item<byte> BTextCharR30 = new Item<byte>(BTextR30);
            BTextCharR30.UniqueName = "TextCharR30";
            BTextCharR30.Name = "TextChar";
            BTextCharR30.ValueIsWritable = true;
            BTextCharR30.IsSerializable = true;
            // Level 2 Block: TextR31
            CText BTextR31 = new CText();
            BTextR31.Name = "TextR31";
            BTextR31.UniqueName = "TextR31";
            Item<byte> BTextCharR31 = new Item<byte>(BTextR31);
            BTextCharR31.UniqueName = "TextCharR31";
            BTextCharR31.Name = "TextChar";
            BTextCharR31.ValueIsWritable = true;
            BTextCharR31.IsSerializable = true;
            // Level 2 Block: TextR32
            CText BTextR32 = new CText();
            BTextR32.Name = "TextR32";
            BTextR32.UniqueName = "TextR32";
            Item<byte> BTextCharR32 = new Item<byte>(BTextR32);
            BTextCharR32.UniqueName = "TextCharR32";
            BTextCharR32.Name = "TextChar";
            BTextCharR32.ValueIsWritable = true;
            BTextCharR32.IsSerializable = true;
            // Level 2 Block: TextR33
            CText BTextR33 = new CText();
            BTextR33.Name = "TextR33";
            BTextR33.UniqueName = "TextR33";
            Item<byte> BTextCharR33 = new Item<byte>(BTextR33);
            BTextCharR33.UniqueName = "TextCharR33";
            BTextCharR33.Name = "TextChar";
            BTextCharR33.ValueIsWritable = true;
            BTextCharR33.IsSerializable = true;
            // TextMultiplicity is the counterpart of ModusMultiplicity for the CText run. It
            // starts at 0, is hidden at Specialist level, and is not serialized. Because its name
            // has no capital R, it is looked up by exact name.
            Item<int> BTextMultiplicity = new Item<int>(BLastDataR0);
            BTextMultiplicity.UniqueName = "TextMultiplicity";
            BTextMultiplicity.Name = "TextMultiplicity";
            BTextMultiplicity.GuiLevel = Interfaces.GuiLevelEnum.Specialist;
            BTextMultiplicity.ValueIsWritable = true;
            BTextMultiplicity.Value = 0;
            BTextMultiplicity.IsSerializable = false;
            // Children order is: the six timestamp bytes, KilometerInCm, the float pairs and
            // SpurInMm, then ModusMultiplicity followed by its 18 blocks, then TextMultiplicity
            // followed by its 34 blocks, then the three doubles, and finally the two adapters.
            // Each count item sits directly before the run it governs.
            BLastDataR0.Children.Add(BYearR0);
            BLastDataR0.Children.Add(BMonthR0);
            BLastDataR0.Children.Add(BDayR0);
            BLastDataR0.Children.Add(BHourR0);
            BLastDataR0.Children.Add(BMinuteR0);
            BLastDataR0.Children.Add(BSecondR0);
            BLastDataR0.Children.Add(BKilometerInCmR0);
            BLastDataR0.Children.Add(BDxSollInMmR0);
            BLastDataR0.Children.Add(BDxIstInMmR0);
            BLastDataR0.Children.Add(BDySollInMmR0);
            BLastDataR0.Children.Add(BDyIstInMmR0);
            BLastDataR0.Children.Add(BUeSollInMmR0);
            BLastDataR0.Children.Add(BUeIstInMmR0);
            BLastDataR0.Children.Add(BGpsLatSollR0);
            BLastDataR0.Children.Add(BGpsLatIstR0);
            BLastDataR0.Children.Add(BGpsLongSollR0);
            BLastDataR0.Children.Add(BGpsLongIstR0);
            BLastDataR0.Children.Add(BSpurInMmR0);
            // The count item goes in before ModusR0, so it comes earlier in Children than every
            // block whose DependencyMultiplicity refers to it.
            BLastDataR0.Children.Add(BModusMultiplicity);
            BLastDataR0.Children.Add(BModusR0);
            BLastDataR0.Children.Add(BModusR1);
            BLastDataR0.Children.Add(BModusR2);
            BLastDataR0.Children.Add(BModusR3);
            BLastDataR0.Children.Add(BModusR4);
            BLastDataR0.Children.Add(BModusR5);
            BLastDataR0.Children.Add(BModusR6);
            BLastDataR0.Children.Add(BModusR7);
            BLastDataR0.Children.Add(BModusR8);
            BLastDataR0.Children.Add(BModusR9);
            BLastDataR0.Children.Add(BModusR10);
            BLastDataR0.Children.Add(BModusR11);
            BLastDataR0.Children.Add(BModusR12);
            BLastDataR0.Children.Add(BModusR13);
            BLastDataR0.Children.Add(BModusR14);
            BLastDataR0.Children.Add(BModusR15);
            BLastDataR0.Children.Add(BModusR16);
            BLastDataR0.Children.Add(BModusR17);
            // The same ordering holds for the text run: TextMultiplicity precedes TextR0 through
            // TextR33 in the list.
            BLastDataR0.Children.Add(BTextMultiplicity);
            BLastDataR0.Children.Add(BTextR0);
            BLastDataR0.Children.Add(BTextR1);
            BLastDataR0.Children.Add(BTextR2);
            BLastDataR0.Children.Add(BTextR3);
            BLastDataR0.Children.Add(BTextR4);
            BLastDataR0.Children.Add(BTextR5);
            BLastDataR0.Children.Add(BTextR6);
            BLastDataR0.Children.Add(BTextR7);
            BLastDataR0.Children.Add(BTextR8);
            BLastDataR0.Children.Add(BTextR9);
            BLastDataR0.Children.Add(BTextR10);
            BLastDataR0.Children.Add(BTextR11);
            BLastDataR0.Children.Add(BTextR12);
            BLastDataR0.Children.Add(BTextR13);
            BLastDataR0.Children.Add(BTextR14);
            BLastDataR0.Children.Add(BTextR15);
            BLastDataR0.Children.Add(BTextR16);
            BLastDataR0.Children.Add(BTextR17);
            BLastDataR0.Children.Add(BTextR18);
            BLastDataR0.Children.Add(BTextR19);
            BLastDataR0.Children.Add(BTextR20);
            BLastDataR0.Children.Add(BTextR21);
            BLastDataR0.Children.Add(BTextR22);
            BLastDataR0.Children.Add(BTextR23);
            BLastDataR0.Children.Add(BTextR24);
            BLastDataR0.Children.Add(BTextR25);
            BLastDataR0.Children.Add(BTextR26);
            BLastDataR0.Children.Add(BTextR27);
            BLastDataR0.Children.Add(BTextR28);
            BLastDataR0.Children.Add(BTextR29);
            BLastDataR0.Children.Add(BTextR30);
            BLastDataR0.Children.Add(BTextR31);
            BLastDataR0.Children.Add(BTextR32);
            BLastDataR0.Children.Add(BTextR33);
            // The doubles are appended after the last text block, although they were created among
            // the scalars near the top.
            BLastDataR0.Children.Add(BXInMmR0);
            BLastDataR0.Children.Add(BYInMmR0);
            BLastDataR0.Children.Add(BAlphaInMmR0);
            // The modus adapter registers only ModusCharR0 as a dependency. Its Getter rebuilds
            // the string from HelperModus every time it runs, so each call uses the current count
            // and the current ModusChar bytes.
            BAdapterModusR0.Dependencies.Add(BModusCharR0);
            // For example, with ModusMultiplicity at 3, HelperModus returns the bytes of ModusR0,
            // ModusR1 and ModusR2, and BitConverterExtensions.StringFromByteArray converts those
            // three bytes. With a count of 0 it receives an empty array.
            BAdapterModusR0.Getter = () => BitConverterExtensions.StringFromByteArray(BLastDataR0.HelperModus);
            // Added after the doubles, the adapters become the last two children of LastDataR0.
            BLastDataR0.Children.Add(BAdapterModusR0);
            BAdapterTextR0.Dependencies.Add(BTextCharR0);
            // The text adapter works the same way. It converts the first TextMultiplicity bytes of
            // the CText run on each call.
            BAdapterTextR0.Getter = () => BitConverterExtensions.StringFromByteArray(BLastDataR0.HelperText);
            BLastDataR0.Children.Add(BAdapterTextR0);
            // Every repeated block gets two conditions: a dependency on the parent block's
            // IsValid, and a multiplicity dependency on its run's count. Both lambdas capture the
            // local variables, so they keep referring to these same objects after the constructor
            // returns.
            BModusR0.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // For block k the condition is count > k, so a count of n enables blocks 0 through
            // n-1. For example, a count of 3 enables ModusR0, ModusR1 and ModusR2, and leaves
            // ModusR3 onward disabled.
            BModusR0.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 0) };
            // When ModusCharR0 reports a change to Value, the count is raised to at least 1.
            // Changes to any other property name are ignored.
            BModusCharR0.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // Math.Max only ever raises the count. Writing position 0 after position 5
                    // leaves the count at 6. None of the handlers in this constructor lowers it.
                    BModusMultiplicity.Value = Math.Max(1, (int)BModusMultiplicity.Value);
                }
            };
            // The character item becomes the only child of its CModus block, which is the item
            // CModus.ItemModusChar finds.
            BModusR0.Children.Add(BModusCharR0);
            BModusR1.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // The threshold is 1, so ModusR1 needs a count of at least 2.
            BModusR1.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 1) };
            // Writing ModusCharR1 lifts the count to at least 2. That also satisfies ModusR0's
            // condition (2 > 0), so the active run always starts at position 0 and stays
            // contiguous, even if position 0 was never written.
            BModusCharR1.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(2, (int)BModusMultiplicity.Value);
                }
            };
            BModusR1.Children.Add(BModusCharR1);
            BModusR2.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR2.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 2) };
            BModusCharR2.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(3, (int)BModusMultiplicity.Value);
                }
            };
            BModusR2.Children.Add(BModusCharR2);
            BModusR3.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR3.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 3) };
            BModusCharR3.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(4, (int)BModusMultiplicity.Value);
                }
            };
            BModusR3.Children.Add(BModusCharR3);
            BModusR4.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR4.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 4) };
            BModusCharR4.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(5, (int)BModusMultiplicity.Value);
                }
            };
            BModusR4.Children.Add(BModusCharR4);
            BModusR5.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // The same pairing repeats at every position: block k requires count > k, and its
            // character handler assigns max(k+1, count). Here k is 5, so the threshold is 5 and
            // the handler lifts the count to 6.
            BModusR5.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 5) };
            BModusCharR5.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(6, (int)BModusMultiplicity.Value);
                }
            };
            BModusR5.Children.Add(BModusCharR5);
            BModusR6.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR6.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 6) };
            BModusCharR6.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(7, (int)BModusMultiplicity.Value);
                }
            };
            BModusR6.Children.Add(BModusCharR6);
            BModusR7.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR7.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 7) };
            BModusCharR7.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(8, (int)BModusMultiplicity.Value);
                }
            };
            BModusR7.Children.Add(BModusCharR7);
            BModusR8.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // At position 8 the condition is count > 8, and the handler below raises the count to
            // at least 9.
            BModusR8.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 8) };
            BModusCharR8.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(9, (int)BModusMultiplicity.Value);
                }
            };
            BModusR8.Children.Add(BModusCharR8);
            BModusR9.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR9.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 9) };
            BModusCharR9.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(10, (int)BModusMultiplicity.Value);
                }
            };
            BModusR9.Children.Add(BModusCharR9);
            BModusR10.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR10.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 10) };
            BModusCharR10.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(11, (int)BModusMultiplicity.Value);
                }
            };
            BModusR10.Children.Add(BModusCharR10);
            BModusR11.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // Position 11 follows the same rule: active only while the count exceeds 11.
            BModusR11.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 11) };
            BModusCharR11.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(12, (int)BModusMultiplicity.Value);
                }
            };
            BModusR11.Children.Add(BModusCharR11);
            BModusR12.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR12.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 12) };
            BModusCharR12.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(13, (int)BModusMultiplicity.Value);
                }
            };
            BModusR12.Children.Add(BModusCharR12);
            BModusR13.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR13.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 13) };
            BModusCharR13.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(14, (int)BModusMultiplicity.Value);
                }
            };
            BModusR13.Children.Add(BModusCharR13);
            BModusR14.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // Position 14: writing ModusCharR14 gives a count of at least 15, which also activates
            // ModusR0 through ModusR13.
            BModusR14.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 14) };
            BModusCharR14.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(15, (int)BModusMultiplicity.Value);
                }
            };
            BModusR14.Children.Add(BModusCharR14);
            BModusR15.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR15.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 15) };
            BModusCharR15.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(16, (int)BModusMultiplicity.Value);
                }
            };
            BModusR15.Children.Add(BModusCharR15);
            BModusR16.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BModusR16.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 16) };
            BModusCharR16.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BModusMultiplicity.Value = Math.Max(17, (int)BModusMultiplicity.Value);
                }
            };
            BModusR16.Children.Add(BModusCharR16);
            BModusR17.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // ModusR17 is the last block in the run and is active only when the count reaches 18.
            BModusR17.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (((int)(BModusMultiplicity.Value)) > 17) };
            BModusCharR17.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // 18 is the highest value any modus handler assigns, and it equals the number
                    // of CModus blocks. Growth through the handlers therefore never makes
                    // HelperModus index past the end of BlockModus.
                    BModusMultiplicity.Value = Math.Max(18, (int)BModusMultiplicity.Value);
                }
            };
            BModusR17.Children.Add(BModusCharR17);
            // The text run is wired the same way as the modus run, using TextMultiplicity and
            // thresholds 0 through 33.
            BTextR0.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // For example, a TextMultiplicity of 4 enables TextR0 through TextR3. TextR4 stays
            // disabled until TextCharR4 changes or the count is set higher.
            BTextR0.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 0) };
            BTextCharR0.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // A change at text position 0 guarantees a count of at least 1. A larger
                    // existing count is kept.
                    BTextMultiplicity.Value = Math.Max(1, (int)BTextMultiplicity.Value);
                }
            };
            BTextR0.Children.Add(BTextCharR0);
            BTextR1.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR1.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 1) };
            BTextCharR1.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // Writing position 1 lifts the count to 2, which also activates TextR0, so the
                    // text run likewise stays contiguous from position 0.
                    BTextMultiplicity.Value = Math.Max(2, (int)BTextMultiplicity.Value);
                }
            };
            BTextR1.Children.Add(BTextCharR1);
            BTextR2.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR2.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 2) };
            BTextCharR2.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(3, (int)BTextMultiplicity.Value);
                }
            };
            BTextR2.Children.Add(BTextCharR2);
            BTextR3.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR3.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 3) };
            BTextCharR3.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(4, (int)BTextMultiplicity.Value);
                }
            };
            BTextR3.Children.Add(BTextCharR3);
            BTextR4.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR4.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 4) };
            BTextCharR4.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(5, (int)BTextMultiplicity.Value);
                }
            };
            BTextR4.Children.Add(BTextCharR4);
            BTextR5.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR5.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 5) };
            BTextCharR5.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(6, (int)BTextMultiplicity.Value);
                }
            };
            BTextR5.Children.Add(BTextCharR5);
            BTextR6.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR6.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 6) };
            BTextCharR6.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(7, (int)BTextMultiplicity.Value);
                }
            };
            BTextR6.Children.Add(BTextCharR6);
            BTextR7.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR7.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 7) };
            BTextCharR7.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(8, (int)BTextMultiplicity.Value);
                }
            };
            BTextR7.Children.Add(BTextCharR7);
            BTextR8.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR8.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 8) };
            BTextCharR8.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(9, (int)BTextMultiplicity.Value);
                }
            };
            BTextR8.Children.Add(BTextCharR8);
            BTextR9.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR9.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 9) };
            BTextCharR9.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // At position 9 the handler raises the count to at least 10, covering TextR0
                    // through TextR9.
                    BTextMultiplicity.Value = Math.Max(10, (int)BTextMultiplicity.Value);
                }
            };
            BTextR9.Children.Add(BTextCharR9);
            BTextR10.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR10.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 10) };
            BTextCharR10.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(11, (int)BTextMultiplicity.Value);
                }
            };
            BTextR10.Children.Add(BTextCharR10);
            BTextR11.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR11.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 11) };
            BTextCharR11.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(12, (int)BTextMultiplicity.Value);
                }
            };
            BTextR11.Children.Add(BTextCharR11);
            BTextR12.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR12.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 12) };
            BTextCharR12.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(13, (int)BTextMultiplicity.Value);
                }
            };
            BTextR12.Children.Add(BTextCharR12);
            BTextR13.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR13.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 13) };
            BTextCharR13.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(14, (int)BTextMultiplicity.Value);
                }
            };
            BTextR13.Children.Add(BTextCharR13);
            BTextR14.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR14.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 14) };
            BTextCharR14.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(15, (int)BTextMultiplicity.Value);
                }
            };
            BTextR14.Children.Add(BTextCharR14);
            BTextR15.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR15.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 15) };
            BTextCharR15.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(16, (int)BTextMultiplicity.Value);
                }
            };
            BTextR15.Children.Add(BTextCharR15);
            BTextR16.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR16.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 16) };
            BTextCharR16.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(17, (int)BTextMultiplicity.Value);
                }
            };
            BTextR16.Children.Add(BTextCharR16);
            BTextR17.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR17.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 17) };
            BTextCharR17.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(18, (int)BTextMultiplicity.Value);
                }
            };
            BTextR17.Children.Add(BTextCharR17);
            BTextR18.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR18.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 18) };
            BTextCharR18.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(19, (int)BTextMultiplicity.Value);
                }
            };
            BTextR18.Children.Add(BTextCharR18);
            BTextR19.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR19.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 19) };
            BTextCharR19.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // Position 19: any Value change here makes the first 20 text blocks active.
                    BTextMultiplicity.Value = Math.Max(20, (int)BTextMultiplicity.Value);
                }
            };
            BTextR19.Children.Add(BTextCharR19);
            BTextR20.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR20.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 20) };
            BTextCharR20.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(21, (int)BTextMultiplicity.Value);
                }
            };
            BTextR20.Children.Add(BTextCharR20);
            BTextR21.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR21.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 21) };
            BTextCharR21.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(22, (int)BTextMultiplicity.Value);
                }
            };
            BTextR21.Children.Add(BTextCharR21);
            BTextR22.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR22.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 22) };
            BTextCharR22.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(23, (int)BTextMultiplicity.Value);
                }
            };
            BTextR22.Children.Add(BTextCharR22);
            BTextR23.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR23.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 23) };
            BTextCharR23.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(24, (int)BTextMultiplicity.Value);
                }
            };
            BTextR23.Children.Add(BTextCharR23);
            BTextR24.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR24.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 24) };
            BTextCharR24.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(25, (int)BTextMultiplicity.Value);
                }
            };
            BTextR24.Children.Add(BTextCharR24);
            BTextR25.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR25.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 25) };
            BTextCharR25.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(26, (int)BTextMultiplicity.Value);
                }
            };
            BTextR25.Children.Add(BTextCharR25);
            BTextR26.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR26.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 26) };
            BTextCharR26.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // Position 26: the threshold is count > 26, and the handler raises the count
                    // to at least 27.
                    BTextMultiplicity.Value = Math.Max(27, (int)BTextMultiplicity.Value);
                }
            };
            BTextR26.Children.Add(BTextCharR26);
            BTextR27.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR27.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 27) };
            BTextCharR27.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(28, (int)BTextMultiplicity.Value);
                }
            };
            BTextR27.Children.Add(BTextCharR27);
            BTextR28.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR28.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 28) };
            BTextCharR28.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(29, (int)BTextMultiplicity.Value);
                }
            };
            BTextR28.Children.Add(BTextCharR28);
            BTextR29.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR29.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 29) };
            BTextCharR29.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(30, (int)BTextMultiplicity.Value);
                }
            };
            BTextR29.Children.Add(BTextCharR29);
            BTextR30.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR30.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 30) };
            BTextCharR30.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(31, (int)BTextMultiplicity.Value);
                }
            };
            BTextR30.Children.Add(BTextCharR30);
            BTextR31.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR31.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 31) };
            BTextCharR31.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(32, (int)BTextMultiplicity.Value);
                }
            };
            BTextR31.Children.Add(BTextCharR31);
            BTextR32.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            BTextR32.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 32) };
            BTextCharR32.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    BTextMultiplicity.Value = Math.Max(33, (int)BTextMultiplicity.Value);
                }
            };
            BTextR32.Children.Add(BTextCharR32);
            BTextR33.Dependencies.Add(new Dependency { Item = BLastDataR0, Condition = () => BLastDataR0.IsValid });
            // TextR33 is the last text block and is active only when TextMultiplicity is 34.
            BTextR33.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (((int)(BTextMultiplicity.Value)) > 33) };
            BTextCharR33.PropertyChanged +=
            (s, e) => {
                if (e.PropertyName == "Value") {
                    // 34 is the largest value any text handler assigns, matching the 34 CText
                    // blocks. That keeps HelperText within BlockText when the count grows this
                    // way.
                    BTextMultiplicity.Value = Math.Max(34, (int)BTextMultiplicity.Value);
                }
            };
            BTextR33.Children.Add(BTextCharR33);
            // The tree is published only after every child, dependency and handler has been wired.
            // Data reads it back from index 0.
            this.RootBlock[0] = BLastDataR0;
        }
        
        /// <summary>
        /// Data gives a typed view of RootBlock[0]. The cast throws InvalidCastException if
        /// anything other than a CLastData is stored at that index.
        /// </summary>
        public CLastData Data {
            get {
                return ((CLastData)(this.RootBlock[0]));
            }
        }
        
        /// <summary>
        /// CLastData wraps the LastData block with typed accessors. None of them caches a
        /// reference; each looks its item or blocks up by name or type on every call. They work for
        /// any CLastData whose children follow the naming built in the constructor.
        /// </summary>
        public class CLastData : Block {
            
            /// <summary>
            /// This filters Blocks down to CModus instances, in the order Blocks yields them, and
            /// copies them into a new array on each call. With the constructor's layout that gives
            /// 18 entries, ModusR0 through ModusR17.
            /// </summary>
            public CModus[] BlockModus {
                get {
                    return this.Blocks.Where(b => b is CModus).Select(o => ((CModus)(o))).ToArray();
                }
            }
            
            /// <summary>
            /// The count is matched by exact UniqueName rather than by the last-R rule, because
            /// ModusMultiplicity contains no capital R. If no item has that name, SingleOrDefault
            /// returns null and reading Value throws NullReferenceException. Two matches would make
            /// SingleOrDefault throw InvalidOperationException.
            /// </summary>
            public int BlockModusMultiplicity {
                get {
                    return ((int)(this.Items.SingleOrDefault(i => i.UniqueName == "ModusMultiplicity").Value));
                }
                // Setting the count directly can lower it, unlike the change handlers, which only
                // raise it. HelperModus and the multiplicity conditions then use the new value.
                set {
                    this.Items.SingleOrDefault(i => i.UniqueName == "ModusMultiplicity").Value = value;
                }
            }
            
            /// <summary>
            /// HelperModus packs the ModusChar bytes of the first BlockModusMultiplicity blocks
            /// into a new array. For example, a count of 2 with ModusR0 holding 7 and ModusR1
            /// holding 9 gives {7, 9}.
            /// </summary>
            public byte[] HelperModus {
                get {
                    // A count of 0 gives an empty array. The count must not exceed the number of
                    // CModus blocks, or BlockModus[i] throws IndexOutOfRangeException.
                    byte[] array = new byte[this.BlockModusMultiplicity];
                    // Both BlockModusMultiplicity and BlockModus are evaluated again on every pass
                    // of this loop. Each iteration repeats the name lookup and the filter over
                    // Blocks.
                    for (int i = 0; (i < this.BlockModusMultiplicity); i = (i + 1)) {
                        array[i] = this.BlockModus[i].ItemModusChar;
                    }
                    return array;
                }
                // The setter copies value into the ModusChar items pairwise and stops at the
                // shorter of the array and the block run, so any bytes beyond the 18th are dropped
                // without error. It never assigns the count directly. For example, a 5-byte array
                // on a run whose count is 8 writes positions 0 through 4 and leaves the count at
                // 8.
                set {
                    // value.Length is read before anything else, so a null array throws
                    // NullReferenceException here before any byte is written.
                    for (int i = 0; ((i < value.Length) && (i < this.BlockModus.Length)); i = (i + 1)) {
                        this.BlockModus[i].ItemModusChar = value[i];
                    }
                }
            }
            
            /// <summary>
            /// Same as BlockModus, but for CText blocks. With the constructor's layout it returns
            /// 34 entries, TextR0 through TextR33.
            /// </summary>
            public CText[] BlockText {
                get {
                    return this.Blocks.Where(b => b is CText).Select(o => ((CText)(o))).ToArray();
                }
            }
            
            /// <summary>
            /// Exact-name lookup of TextMultiplicity. It fails the same way as the modus count when
            /// the item is missing or duplicated.
            /// </summary>
            public int BlockTextMultiplicity {
                get {
                    return ((int)(this.Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value));
                }
                // A direct assignment here can lower the text count, which changes both
                // HelperText's length and which CText blocks pass their conditions.
                set {
                    this.Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value = value;
                }
            }
            
            /// <summary>
            /// HelperText builds an array of the first BlockTextMultiplicity TextChar bytes. A
            /// count of 0 gives an empty array, and a count above the number of CText blocks throws
            /// in the loop.
            /// </summary>
            public byte[] HelperText {
                get {
                    byte[] array = new byte[this.BlockTextMultiplicity];
                    for (int i = 0; (i < this.BlockTextMultiplicity); i = (i + 1)) {
                        array[i] = this.BlockText[i].ItemTextChar;
                    }
                    return array;
                }
                // The setter writes pairwise up to the shorter of value and BlockText. For
                // example, a 40-byte array fills all 34 positions and ignores the last 6. Any
                // count change comes from the TextChar handlers, not from this setter.
                set {
                    for (int i = 0; ((i < value.Length) && (i < this.BlockText.Length)); i = (i + 1)) {
                        this.BlockText[i].ItemTextChar = value[i];
                    }
                }
            }
            
            /// <summary>
            /// ItemYear takes the single item whose UniqueName, cut before its last capital R,
            /// equals Year. The Contains check skips names with no R at all. Without it,
            /// LastIndexOf would return -1 and Substring(0, -1) would throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            public byte ItemYear {
                get {
                    // The result is cast to byte to match the Item<byte> created for Year. If no
                    // item matches, SingleOrDefault yields null and reading Value throws
                    // NullReferenceException.
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Year")))).Value));
                }
                // The setter assigns through the same lookup. A missing item throws, and more than
                // one match makes SingleOrDefault throw InvalidOperationException.
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Year")))).Value = value;
                }
            }
            
            /// <summary>
            /// Same lookup with the key Month. MonthR0 has its last R at index 5, so the cut leaves
            /// Month.
            /// </summary>
            public byte ItemMonth {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Month")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Month")))).Value = value;
                }
            }
            
            /// <summary>
            /// For DayR0 the cut falls at index 3, which leaves Day.
            /// </summary>
            public byte ItemDay {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Day")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Day")))).Value = value;
                }
            }
            
            /// <summary>
            /// For HourR0 the cut falls at index 4. Only the suffix R matters, since Hour contains
            /// no capital R.
            /// </summary>
            public byte ItemHour {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Hour")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Hour")))).Value = value;
                }
            }
            
            /// <summary>
            /// MinuteR0 and SecondR0 both have their R at index 6, giving Minute and Second.
            /// </summary>
            public byte ItemMinute {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Minute")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Minute")))).Value = value;
                }
            }
            
            public byte ItemSecond {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Second")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Second")))).Value = value;
                }
            }
            
            /// <summary>
            /// KilometerInCmR0 has its last R at index 13, so the key is KilometerInCm. The int
            /// cast matches the Item&lt;int&gt; created in the constructor.
            /// </summary>
            public int ItemKilometerInCm {
                get {
                    return ((int)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "KilometerInCm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "KilometerInCm")))).Value = value;
                }
            }
            
            /// <summary>
            /// DxSollInMmR0 is cut at index 10. The float cast matches the Item&lt;float&gt;
            /// declaration.
            /// </summary>
            public float ItemDxSollInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DxSollInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DxSollInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// DxIstInMmR0 is cut at index 9, giving DxIstInMm.
            /// </summary>
            public float ItemDxIstInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DxIstInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DxIstInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// The Dy pair follows the same rule: DySollInMmR0 is cut at 10 and DyIstInMmR0 at 9.
            /// </summary>
            public float ItemDySollInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DySollInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DySollInMm")))).Value = value;
                }
            }
            
            public float ItemDyIstInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DyIstInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "DyIstInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// The Ue pair works the same way. Only the final capital R is used, so the R0 suffix
            /// is all that gets removed.
            /// </summary>
            public float ItemUeSollInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "UeSollInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "UeSollInMm")))).Value = value;
                }
            }
            
            public float ItemUeIstInMm {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "UeIstInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "UeIstInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// GpsLatSollR0 is cut at index 10 and GpsLatIstR0 at index 9. None of the GPS keys
            /// contains another capital R.
            /// </summary>
            public float ItemGpsLatSoll {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLatSoll")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLatSoll")))).Value = value;
                }
            }
            
            public float ItemGpsLatIst {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLatIst")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLatIst")))).Value = value;
                }
            }
            
            /// <summary>
            /// GpsLongSollR0 is cut at index 11 and GpsLongIstR0 at index 10.
            /// </summary>
            public float ItemGpsLongSoll {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLongSoll")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLongSoll")))).Value = value;
                }
            }
            
            public float ItemGpsLongIst {
                get {
                    return ((float)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLongIst")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "GpsLongIst")))).Value = value;
                }
            }
            
            /// <summary>
            /// The short cast matches the Item&lt;short&gt; created for SpurInMm. The lowercase r
            /// in Spur is not found by the case-sensitive search.
            /// </summary>
            public short ItemSpurInMm {
                get {
                    return ((short)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "SpurInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "SpurInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// XInMmR0 and YInMmR0 are both cut at index 5. The double cast matches their
            /// Item&lt;double&gt; declarations.
            /// </summary>
            public double ItemXInMm {
                get {
                    return ((double)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "XInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "XInMm")))).Value = value;
                }
            }
            
            public double ItemYInMm {
                get {
                    return ((double)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "YInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "YInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// AlphaInMmR0 is cut at index 9, which leaves AlphaInMm.
            /// </summary>
            public double ItemAlphaInMm {
                get {
                    return ((double)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AlphaInMm")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AlphaInMm")))).Value = value;
                }
            }
            
            /// <summary>
            /// AdapterModusR0 is cut at index 12 to AdapterModus. The getter casts the adapter
            /// item's Value to string.
            /// </summary>
            public string AdapterModus {
                get {
                    return ((string)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AdapterModus")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AdapterModus")))).Value = value;
                }
            }
            
            /// <summary>
            /// AdapterTextR0 is cut at index 11, which leaves AdapterText.
            /// </summary>
            public string AdapterText {
                get {
                    return ((string)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AdapterText")))).Value));
                }
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "AdapterText")))).Value = value;
                }
            }
        }
        
        /// <summary>
        /// CModus wraps one repeated modus position. The constructor gives each such block exactly
        /// one item, ModusCharRk.
        /// </summary>
        public class CModus : Block {
            
            /// <summary>
            /// Only the last capital R counts, so ModusCharR17 is cut at index 9 just as
            /// ModusCharR0 is. The one accessor therefore serves all 18 blocks, and within a block
            /// exactly one item matches.
            /// </summary>
            public byte ItemModusChar {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "ModusChar")))).Value));
                }
                // This setter writes the same item the constructor's PropertyChanged handler
                // watches. If that write raises a Value change, the run's count rises to at least
                // this block's index plus one.
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "ModusChar")))).Value = value;
                }
            }
        }
        
        /// <summary>
        /// CText wraps one repeated text position, holding the single TextCharRk item.
        /// </summary>
        public class CText : Block {
            
            /// <summary>
            /// TextCharR33 is cut at index 8, just as TextCharR0 is, so the same name TextChar
            /// matches in every CText block.
            /// </summary>
            public byte ItemTextChar {
                get {
                    return ((byte)(this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "TextChar")))).Value));
                }
                // Writing through this setter goes to the item whose PropertyChanged handler can
                // raise TextMultiplicity.
                set {
                    this.Items.SingleOrDefault(i => ((i.UniqueName.Contains("R") && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "TextChar")))).Value = value;
                }
            }
        }
    }
}
