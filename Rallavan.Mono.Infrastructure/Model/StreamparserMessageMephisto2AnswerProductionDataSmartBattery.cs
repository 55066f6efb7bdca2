/*
 * Models answer message 0x20 as a tree of blocks. The root holds two UInt16 nominal values, three
 * single-byte date fields and a UInt16 serial number, followed by three text fields stored one
 * byte per child block. The constructor builds the whole tree once. It ties each character block
 * to a per-field counter item and stores the root in RootBlock[0], which the Data property casts
 * back. Writing a character's value raises its counter, so every block up to that index passes its
 * multiplicity condition. The nested block classes find items by the UniqueName text before the
 * last 'R', and the Helper arrays gather the active bytes that the three string adapters turn into
 * text when read.
 */
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Only the constructor does work here. After it runs, RootBlock[0] holds the CProductionData
    /// root with every scalar item, char block, counter and adapter below it.
    /// </summary>
    public class StreamparserMessageMephisto2AnswerProductionDataSmartBattery : StreamparserMessage
    {
        /// <summary>
        /// Casts RootBlock[0] on each read. It throws InvalidCastException if something other than
        /// a CProductionData has been stored there after construction.
        /// </summary>
        public CProductionData Data { get { return (CProductionData)RootBlock[0]; } }

        /// <summary>
        /// Builds the full tree without reading any stream. The three counters start at 0, so no
        /// char block passes its multiplicity condition until one of its characters is written.
        /// </summary>
        public StreamparserMessageMephisto2AnswerProductionDataSmartBattery()
        {
            Id = 0x20;
            Name = "AnswerProductionDataSmartBattery";
            UniqueName = "AnswerProductionDataSmartBattery";
            
            #region DataProductionData
            // Root block: every item and char block created below ends up in its Children. The
            // accessors in CProductionData strip the trailing R0 suffix from UniqueName when they
            // look these items up.
            var BProductionDataR0 = new CProductionData() { Name = "ProductionDataR0", UniqueName = "ProductionDataR0" };

            // The six scalar items are writable and serializable, and their generic types fix
            // their widths: two UInt16 values, three bytes, then one UInt16.
            var BNominalCapacity_mAhR0 = new Item<UInt16>(BProductionDataR0) { UniqueName = "NominalCapacity_mAhR0", Name = "NominalCapacity_mAh", ValueIsWritable = true, IsSerializable = true };
            var BNominalVoltage_mVR0 = new Item<UInt16>(BProductionDataR0) { UniqueName = "NominalVoltage_mVR0", Name = "NominalVoltage_mV", ValueIsWritable = true, IsSerializable = true };
            // Year, month and day are each one byte, so each holds 0 to 255. No calendar range
            // check is made anywhere in this class.
            var BProductionYearR0 = new Item<byte>(BProductionDataR0) { UniqueName = "ProductionYearR0", Name = "ProductionYear", ValueIsWritable = true, IsSerializable = true };
            var BProductionMonthR0 = new Item<byte>(BProductionDataR0) { UniqueName = "ProductionMonthR0", Name = "ProductionMonth", ValueIsWritable = true, IsSerializable = true };
            var BProductionDayR0 = new Item<byte>(BProductionDataR0) { UniqueName = "ProductionDayR0", Name = "ProductionDay", ValueIsWritable = true, IsSerializable = true };
            var BSerialNrR0 = new Item<UInt16>(BProductionDataR0) { UniqueName = "SerialNrR0", Name = "SerialNr", ValueIsWritable = true, IsSerializable = true };

            // The three adapters are created without IsSerializable or ValueIsWritable, unlike the
            // raw char items. Each gets a Getter further down that rebuilds its string from the
            // char blocks.
            var BCompanyNameR0 = new ItemAdapter<string>() { UniqueName = "CompanyNameR0", Name = "CompanyNameR0"};
            var BBatteryTypeNameR0 = new ItemAdapter<string>() { UniqueName = "BatteryTypeNameR0", Name = "BatteryTypeNameR0"};
            var BBatteryChemistryNameR0 = new ItemAdapter<string>() { UniqueName = "BatteryChemistryNameR0", Name = "BatteryChemistryNameR0"};

            #region CompanyChars
            // Helper
            var BCompanyCharsR0 = new CCompanyChars() { Name = "CompanyCharsR0", UniqueName = "CompanyCharsR0" };
            // Each company char block holds exactly one byte item. The nine blocks R0 to R8 allow
            // at most nine bytes of company text.
            var ICompanyCharR0 = new Item<byte>(BCompanyCharsR0) { UniqueName = "CompanyCharR0", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR1 = new CCompanyChars() { Name = "CompanyCharsR1", UniqueName = "CompanyCharsR1" };
            var ICompanyCharR1 = new Item<byte>(BCompanyCharsR1) { UniqueName = "CompanyCharR1", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR2 = new CCompanyChars() { Name = "CompanyCharsR2", UniqueName = "CompanyCharsR2" };
            var ICompanyCharR2 = new Item<byte>(BCompanyCharsR2) { UniqueName = "CompanyCharR2", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR3 = new CCompanyChars() { Name = "CompanyCharsR3", UniqueName = "CompanyCharsR3" };
            var ICompanyCharR3 = new Item<byte>(BCompanyCharsR3) { UniqueName = "CompanyCharR3", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR4 = new CCompanyChars() { Name = "CompanyCharsR4", UniqueName = "CompanyCharsR4" };
            var ICompanyCharR4 = new Item<byte>(BCompanyCharsR4) { UniqueName = "CompanyCharR4", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR5 = new CCompanyChars() { Name = "CompanyCharsR5", UniqueName = "CompanyCharsR5" };
            var ICompanyCharR5 = new Item<byte>(BCompanyCharsR5) { UniqueName = "CompanyCharR5", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR6 = new CCompanyChars() { Name = "CompanyCharsR6", UniqueName = "CompanyCharsR6" };
            var ICompanyCharR6 = new Item<byte>(BCompanyCharsR6) { UniqueName = "CompanyCharR6", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR7 = new CCompanyChars() { Name = "CompanyCharsR7", UniqueName = "CompanyCharsR7" };
            var ICompanyCharR7 = new Item<byte>(BCompanyCharsR7) { UniqueName = "CompanyCharR7", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            var BCompanyCharsR8 = new CCompanyChars() { Name = "CompanyCharsR8", UniqueName = "CompanyCharsR8" };
            var ICompanyCharR8 = new Item<byte>(BCompanyCharsR8) { UniqueName = "CompanyCharR8", Name = "CompanyChar", ValueIsWritable = true, IsSerializable = true };

            // Counts the active company char blocks; it is flagged not serializable and uses
            // GuiLevel Specialist. It starts at 0, and the PropertyChanged handlers below raise it
            // to at most 9, the number of company blocks.
            var BCompanyCharsMultiplicity = new Item<int>(BProductionDataR0) { UniqueName = "CompanyCharsMultiplicity", Name = "CompanyCharsMultiplicity", ValueIsWritable=true, Value=0, IsSerializable=false, GuiLevel=GuiLevelEnum.Specialist};
            #endregion
            #region BatteryTypeChars
            // Helper
            var BBatteryTypeCharsR0 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR0", UniqueName = "BatteryTypeCharsR0" };
            // The battery type text has ten one-byte blocks, R0 to R9, so it holds at most ten
            // bytes.
            var IBatteryTypeNameCharR0 = new Item<byte>(BBatteryTypeCharsR0) { UniqueName = "BatteryTypeNameCharR0", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR1 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR1", UniqueName = "BatteryTypeCharsR1" };
            var IBatteryTypeNameCharR1 = new Item<byte>(BBatteryTypeCharsR1) { UniqueName = "BatteryTypeNameCharR1", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR2 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR2", UniqueName = "BatteryTypeCharsR2" };
            var IBatteryTypeNameCharR2 = new Item<byte>(BBatteryTypeCharsR2) { UniqueName = "BatteryTypeNameCharR2", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR3 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR3", UniqueName = "BatteryTypeCharsR3" };
            var IBatteryTypeNameCharR3 = new Item<byte>(BBatteryTypeCharsR3) { UniqueName = "BatteryTypeNameCharR3", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR4 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR4", UniqueName = "BatteryTypeCharsR4" };
            var IBatteryTypeNameCharR4 = new Item<byte>(BBatteryTypeCharsR4) { UniqueName = "BatteryTypeNameCharR4", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR5 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR5", UniqueName = "BatteryTypeCharsR5" };
            var IBatteryTypeNameCharR5 = new Item<byte>(BBatteryTypeCharsR5) { UniqueName = "BatteryTypeNameCharR5", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR6 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR6", UniqueName = "BatteryTypeCharsR6" };
            var IBatteryTypeNameCharR6 = new Item<byte>(BBatteryTypeCharsR6) { UniqueName = "BatteryTypeNameCharR6", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR7 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR7", UniqueName = "BatteryTypeCharsR7" };
            var IBatteryTypeNameCharR7 = new Item<byte>(BBatteryTypeCharsR7) { UniqueName = "BatteryTypeNameCharR7", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR8 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR8", UniqueName = "BatteryTypeCharsR8" };
            var IBatteryTypeNameCharR8 = new Item<byte>(BBatteryTypeCharsR8) { UniqueName = "BatteryTypeNameCharR8", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryTypeCharsR9 = new CBatteryTypeChars() { Name = "BatteryTypeCharsR9", UniqueName = "BatteryTypeCharsR9" };
            var IBatteryTypeNameCharR9 = new Item<byte>(BBatteryTypeCharsR9) { UniqueName = "BatteryTypeNameCharR9", Name = "BatteryTypeNameChar", ValueIsWritable = true, IsSerializable = true };

            // Plays the same counter role for the battery type chars. The handlers raise it to at
            // most 10.
            var BBatteryTypeCharsMultiplicity = new Item<int>(BProductionDataR0) { UniqueName = "BatteryTypeCharsMultiplicity", Name = "BatteryTypeCharsMultiplicity", ValueIsWritable=true, Value=0, IsSerializable=false, GuiLevel=GuiLevelEnum.Specialist};
            #endregion
            #region BatteryChemistryChars
            // Helper
            var BBatteryChemistryCharsR0 = new CBatteryChemistryChars() { Name = "BatteryChemistryCharsR0", UniqueName = "BatteryChemistryCharsR0" };
            // The chemistry text has four one-byte blocks, R0 to R3.
            var IBatteryChemistryCharR0 = new Item<byte>(BBatteryChemistryCharsR0) { UniqueName = "BatteryChemistryCharR0", Name = "BatteryChemistryChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryChemistryCharsR1 = new CBatteryChemistryChars() { Name = "BatteryChemistryCharsR1", UniqueName = "BatteryChemistryCharsR1" };
            var IBatteryChemistryCharR1 = new Item<byte>(BBatteryChemistryCharsR1) { UniqueName = "BatteryChemistryCharR1", Name = "BatteryChemistryChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryChemistryCharsR2 = new CBatteryChemistryChars() { Name = "BatteryChemistryCharsR2", UniqueName = "BatteryChemistryCharsR2" };
            var IBatteryChemistryCharR2 = new Item<byte>(BBatteryChemistryCharsR2) { UniqueName = "BatteryChemistryCharR2", Name = "BatteryChemistryChar", ValueIsWritable = true, IsSerializable = true };

            var BBatteryChemistryCharsR3 = new CBatteryChemistryChars() { Name = "BatteryChemistryCharsR3", UniqueName = "BatteryChemistryCharsR3" };
            var IBatteryChemistryCharR3 = new Item<byte>(BBatteryChemistryCharsR3) { UniqueName = "BatteryChemistryCharR3", Name = "BatteryChemistryChar", ValueIsWritable = true, IsSerializable = true };

            // Counter for the chemistry chars; the handlers raise it to at most 4.
            var BBatteryChemistryCharsMultiplicity = new Item<int>(BProductionDataR0) { UniqueName = "BatteryChemistryCharsMultiplicity", Name = "BatteryChemistryCharsMultiplicity", ValueIsWritable=true, Value=0, IsSerializable=false, GuiLevel=GuiLevelEnum.Specialist};
            #endregion

            // Scalar items are added first, in this order: capacity, voltage, year, month, day,
            // serial number.
            BProductionDataR0.Children.Add(BNominalCapacity_mAhR0);
            BProductionDataR0.Children.Add(BNominalVoltage_mVR0);
            BProductionDataR0.Children.Add(BProductionYearR0);
            BProductionDataR0.Children.Add(BProductionMonthR0);
            BProductionDataR0.Children.Add(BProductionDayR0);
            BProductionDataR0.Children.Add(BSerialNrR0);

            // Each counter is added just before its char blocks, and the matching string adapter
            // just after them. BlockCompanyChars filters Blocks by type without sorting, so keep
            // R0 to R8 in index order: Helper index j then reaches block Rj.
            BProductionDataR0.Children.Add(BCompanyCharsMultiplicity);
            BProductionDataR0.Children.Add(BCompanyCharsR0);
            BProductionDataR0.Children.Add(BCompanyCharsR1);
            BProductionDataR0.Children.Add(BCompanyCharsR2);
            BProductionDataR0.Children.Add(BCompanyCharsR3);
            BProductionDataR0.Children.Add(BCompanyCharsR4);
            BProductionDataR0.Children.Add(BCompanyCharsR5);
            BProductionDataR0.Children.Add(BCompanyCharsR6);
            BProductionDataR0.Children.Add(BCompanyCharsR7);
            BProductionDataR0.Children.Add(BCompanyCharsR8);

            // The adapter lists ICompanyCharR0 as its dependency. The Getter itself reads every
            // active company block through HelperCompanyChars.
            BCompanyNameR0.Dependencies.Add(ICompanyCharR0);
            // The delegate captures BProductionDataR0, so each call uses that root's current
            // counter and bytes. With the counter at 3 it converts three bytes; at 0 it converts
            // an empty array.
            BCompanyNameR0.Getter = delegate() { return BProductionDataR0.HelperCompanyChars.StringFromByteArray(); };
            BProductionDataR0.Children.Add(BCompanyNameR0);

            BProductionDataR0.Children.Add(BBatteryTypeCharsMultiplicity);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR0);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR1);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR2);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR3);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR4);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR5);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR6);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR7);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR8);
            BProductionDataR0.Children.Add(BBatteryTypeCharsR9);

            // Same wiring as the company name, over the battery type blocks: dependency on char R0
            // and a Getter over HelperBatteryTypeChars.
            BBatteryTypeNameR0.Dependencies.Add(IBatteryTypeNameCharR0);
            // With the type counter at 10, all ten type bytes are passed to StringFromByteArray.
            BBatteryTypeNameR0.Getter = delegate() { return BProductionDataR0.HelperBatteryTypeChars.StringFromByteArray(); };
            BProductionDataR0.Children.Add(BBatteryTypeNameR0);

            BProductionDataR0.Children.Add(BBatteryChemistryCharsMultiplicity);
            BProductionDataR0.Children.Add(BBatteryChemistryCharsR0);
            BProductionDataR0.Children.Add(BBatteryChemistryCharsR1);
            BProductionDataR0.Children.Add(BBatteryChemistryCharsR2);
            BProductionDataR0.Children.Add(BBatteryChemistryCharsR3);

            // Chemistry adapter: dependency on char R0 and a Getter over
            // HelperBatteryChemistryChars.
            BBatteryChemistryNameR0.Dependencies.Add(IBatteryChemistryCharR0);
            // With the chemistry counter at 2, only bytes R0 and R1 are converted; R2 and R3 are
            // left out even if they hold values.
            BBatteryChemistryNameR0.Getter = delegate() { return BProductionDataR0.HelperBatteryChemistryChars.StringFromByteArray(); };
            BProductionDataR0.Children.Add(BBatteryChemistryNameR0);

            #region Dependencies     
            // Two conditions gate each char block. The Dependencies entry requires the root's
            // IsValid to be true, and DependencyMultiplicity requires the counter to exceed the
            // block's index. For R0 the test is 0 < counter, so it passes once the counter reaches
            // 1.
            BCompanyCharsR0.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            // Block Rk uses k < counter. With the counter at 4, blocks R0 to R3 pass and R4 to R8
            // do not.
            BCompanyCharsR0.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 0 < (int)BCompanyCharsMultiplicity.Value; } };
            // Writing char 0 sets the counter to max(1, counter). Math.Max means these handlers
            // only ever raise the counter: writing char 0 after char 5 leaves it at 6, so the text
            // never shrinks.
            ICompanyCharR0.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Only notifications for Value move the counter; other property names are ignored.
                if (e.PropertyName == "Value")
                {
                    BCompanyCharsMultiplicity.Value = Math.Max(1, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            // Each char block gets this single byte item as its only child.
            BCompanyCharsR0.Children.Add(ICompanyCharR0);

            BCompanyCharsR1.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            // The pattern repeats for R1 to R8: the condition is k < counter, and the handler
            // raises the counter to at least k + 1. R1 needs a counter of at least 2, and writing
            // char 1 sets it to max(2, counter).
            BCompanyCharsR1.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 1 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR1.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // If the counter is already 5, max(2, 5) keeps it at 5.
                    BCompanyCharsMultiplicity.Value = Math.Max(2, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR1.Children.Add(ICompanyCharR1);

            BCompanyCharsR2.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR2.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 2 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR2.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing char 2 with the counter at 0 gives max(3, 0) = 3, which also lets R0
                    // and R1 pass.
                    BCompanyCharsMultiplicity.Value = Math.Max(3, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR2.Children.Add(ICompanyCharR2);

            BCompanyCharsR3.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR3.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 3 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR3.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing char 3 with the counter at 1 gives max(4, 1) = 4. This activates R1
                    // and R2 even if their bytes were never written, and they then add their
                    // current values to the text.
                    BCompanyCharsMultiplicity.Value = Math.Max(4, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR3.Children.Add(ICompanyCharR3);

            BCompanyCharsR4.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR4.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 4 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR4.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // The counter reaches 5 or stays higher; with 5, the company helper array has
                    // five bytes.
                    BCompanyCharsMultiplicity.Value = Math.Max(5, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR4.Children.Add(ICompanyCharR4);

            BCompanyCharsR5.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR5.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 5 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR5.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BCompanyCharsMultiplicity.Value = Math.Max(6, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR5.Children.Add(ICompanyCharR5);

            BCompanyCharsR6.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR6.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 6 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR6.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing char 6 sets the counter to at least 7, activating R0 to R6.
                    BCompanyCharsMultiplicity.Value = Math.Max(7, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR6.Children.Add(ICompanyCharR6);

            BCompanyCharsR7.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BCompanyCharsR7.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 7 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR7.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BCompanyCharsMultiplicity.Value = Math.Max(8, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR7.Children.Add(ICompanyCharR7);

            BCompanyCharsR8.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            // The last company block passes only when the counter is above 8, which only a write
            // to char 8 does through these handlers.
            BCompanyCharsR8.DependencyMultiplicity = new Dependency() { Item = BCompanyCharsMultiplicity, Condition = delegate() { return 8 < (int)BCompanyCharsMultiplicity.Value; } };
            ICompanyCharR8.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing char 8 sets the counter to 9, the number of company blocks and the
                    // largest value any company handler produces.
                    BCompanyCharsMultiplicity.Value = Math.Max(9, (int)BCompanyCharsMultiplicity.Value);
                }
            };
            BCompanyCharsR8.Children.Add(ICompanyCharR8);



            // Battery type chars follow the same gating as the company chars, over ten blocks R0
            // to R9.
            BBatteryTypeCharsR0.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR0.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 0 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR0.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // The first type char lifts the counter to at least 1, so block R0 passes.
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(1, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR0.Children.Add(IBatteryTypeNameCharR0);

            BBatteryTypeCharsR1.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR1.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 1 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR1.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(2, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR1.Children.Add(IBatteryTypeNameCharR1);

            BBatteryTypeCharsR2.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR2.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 2 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR2.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing type char 2 gives at least 3, activating R0 to R2.
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(3, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR2.Children.Add(IBatteryTypeNameCharR2);

            BBatteryTypeCharsR3.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR3.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 3 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR3.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(4, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR3.Children.Add(IBatteryTypeNameCharR3);

            BBatteryTypeCharsR4.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR4.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 4 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR4.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(5, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR4.Children.Add(IBatteryTypeNameCharR4);

            BBatteryTypeCharsR5.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR5.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 5 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR5.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing type char 5 gives at least 6; the type helper array then has six
                    // bytes.
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(6, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR5.Children.Add(IBatteryTypeNameCharR5);

            BBatteryTypeCharsR6.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR6.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 6 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR6.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(7, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR6.Children.Add(IBatteryTypeNameCharR6);

            BBatteryTypeCharsR7.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR7.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 7 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR7.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(8, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR7.Children.Add(IBatteryTypeNameCharR7);

            BBatteryTypeCharsR8.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryTypeCharsR8.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 8 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR8.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(9, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR8.Children.Add(IBatteryTypeNameCharR8);

            BBatteryTypeCharsR9.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            // The last type block needs a counter above 9.
            BBatteryTypeCharsR9.DependencyMultiplicity = new Dependency() { Item = BBatteryTypeCharsMultiplicity, Condition = delegate() { return 9 < (int)BBatteryTypeCharsMultiplicity.Value; } };
            IBatteryTypeNameCharR9.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing type char 9 sets the counter to 10, the number of type blocks.
                    BBatteryTypeCharsMultiplicity.Value = Math.Max(10, (int)BBatteryTypeCharsMultiplicity.Value);
                }
            };
            BBatteryTypeCharsR9.Children.Add(IBatteryTypeNameCharR9);

            
            // Chemistry chars repeat the pattern over four blocks.
            BBatteryChemistryCharsR0.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryChemistryCharsR0.DependencyMultiplicity = new Dependency() { Item = BBatteryChemistryCharsMultiplicity, Condition = delegate() { return 0 < (int)BBatteryChemistryCharsMultiplicity.Value; } };
            IBatteryChemistryCharR0.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // The first chemistry char lifts the counter to at least 1.
                    BBatteryChemistryCharsMultiplicity.Value = Math.Max(1, (int)BBatteryChemistryCharsMultiplicity.Value);
                }
            };
            BBatteryChemistryCharsR0.Children.Add(IBatteryChemistryCharR0);

            BBatteryChemistryCharsR1.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryChemistryCharsR1.DependencyMultiplicity = new Dependency() { Item = BBatteryChemistryCharsMultiplicity, Condition = delegate() { return 1 < (int)BBatteryChemistryCharsMultiplicity.Value; } };
            IBatteryChemistryCharR1.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    BBatteryChemistryCharsMultiplicity.Value = Math.Max(2, (int)BBatteryChemistryCharsMultiplicity.Value);
                }
            };
            BBatteryChemistryCharsR1.Children.Add(IBatteryChemistryCharR1);

            BBatteryChemistryCharsR2.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryChemistryCharsR2.DependencyMultiplicity = new Dependency() { Item = BBatteryChemistryCharsMultiplicity, Condition = delegate() { return 2 < (int)BBatteryChemistryCharsMultiplicity.Value; } };
            IBatteryChemistryCharR2.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing chemistry char 2 gives at least 3, activating R0 to R2.
                    BBatteryChemistryCharsMultiplicity.Value = Math.Max(3, (int)BBatteryChemistryCharsMultiplicity.Value);
                }
            };
            BBatteryChemistryCharsR2.Children.Add(IBatteryChemistryCharR2);

            BBatteryChemistryCharsR3.Dependencies.Add(new Dependency() { Item = BProductionDataR0, Condition = delegate() { return BProductionDataR0.IsValid; } });
            BBatteryChemistryCharsR3.DependencyMultiplicity = new Dependency() { Item = BBatteryChemistryCharsMultiplicity, Condition = delegate() { return 3 < (int)BBatteryChemistryCharsMultiplicity.Value; } };
            IBatteryChemistryCharR3.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Value")
                {
                    // Writing chemistry char 3 sets the counter to 4, the number of chemistry
                    // blocks and the top value here.
                    BBatteryChemistryCharsMultiplicity.Value = Math.Max(4, (int)BBatteryChemistryCharsMultiplicity.Value);
                }
            };
            BBatteryChemistryCharsR3.Children.Add(IBatteryChemistryCharR3);

            #endregion

            // The root is stored last, after all children, dependencies and handlers are attached.
            // Data and the Getter delegates reach this same object.
            RootBlock[0] = BProductionDataR0;
            #endregion
        }

        /// <summary>
        /// Root block type. It exposes typed accessors over its items, the three char-block groups
        /// and their counters, and gathers each group's bytes into an array.
        /// </summary>
        public class CProductionData : Block
        {
            /// <summary>
            /// Filters Blocks by runtime type and keeps their order. Each read builds a new array,
            /// so replacing an element of the returned array does not change the tree.
            /// </summary>
            public CCompanyChars[] BlockCompanyChars { get { return (from b in Blocks where b is CCompanyChars select (CCompanyChars)(object)b).ToArray(); } }
            /// <summary>
            /// Looks up the counter by exact UniqueName and unboxes Value as int, matching the
            /// Item&lt;int&gt; built in the constructor. SingleOrDefault yields null when no such
            /// item exists, so both accessors then throw NullReferenceException; two items with
            /// that name make SingleOrDefault throw InvalidOperationException.
            /// </summary>
            public Int32 BlockCompanyCharsMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "CompanyCharsMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "CompanyCharsMultiplicity").Value = value; } }
            #region Helper
            /// <summary>
            /// Gathers the active company chars into an array sized by the counter. With the
            /// counter at 3 and blocks R0 to R2 holding bytes a, b and c, it returns [a, b, c]; at
            /// 0 it returns an empty array.
            /// </summary>
            public Byte[] HelperCompanyChars
            {
                get
                {
                    Byte[] result = new Byte[this.BlockCompanyCharsMultiplicity];
                    // The loop bound re-reads the counter on each pass, so it relies on the
                    // counter staying the same while the array is filled.
                    for (int j = 0; j < BlockCompanyCharsMultiplicity; j++)
                    {
                        // Index j reaches the j-th company block in Blocks order. That matches R0
                        // to R8 because the constructor adds them in that order.
                        result[j] = this.BlockCompanyChars[j].ItemCompanyChar;
                    }

                    return result;
                }
                set
                {
                    // Writes at most as many bytes as there are company blocks: extra input bytes
                    // are dropped, and blocks beyond value.Length keep their old bytes. A null
                    // value throws on value.Length.
                    for (int j = 0; j < value.Length && j < (int)BlockCompanyChars.Length; j++)
                    {
                        // The counter is not set directly here. It moves through the constructor's
                        // PropertyChanged handlers when an item reports a change to Value; writing
                        // five bytes then leaves the counter at least 5 if the item raises that
                        // notification.
                        this.BlockCompanyChars[j].ItemCompanyChar = (byte)value[j];
                    }
                }
            }
            #endregion
            
            /// <summary>
            /// Same as BlockCompanyChars, for the battery type group.
            /// </summary>
            public CBatteryTypeChars[] BlockBatteryTypeChars { get { return (from b in Blocks where b is CBatteryTypeChars select (CBatteryTypeChars)(object)b).ToArray(); } }
            /// <summary>
            /// Exact-name lookup of the type counter; it fails the same way as the company counter
            /// when the item is missing or duplicated.
            /// </summary>
            public Int32 BlockBatteryTypeCharsMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "BatteryTypeCharsMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "BatteryTypeCharsMultiplicity").Value = value; } }
            #region Helper
            /// <summary>
            /// The array length follows the type counter. After writing only chars 0 and 1, the
            /// counter is 2 and two bytes come back.
            /// </summary>
            public Byte[] HelperBatteryTypeChars
            {
                get
                {
                    Byte[] result = new Byte[this.BlockBatteryTypeCharsMultiplicity];
                    for (int j = 0; j < BlockBatteryTypeCharsMultiplicity; j++)
                    {
                        // Relies on Blocks keeping R0 to R9 in the order they were added.
                        result[j] = this.BlockBatteryTypeChars[j].ItemBatteryTypeNameChar;
                    }

                    return result;
                }
                set
                {
                    // Caps the copy at ten bytes, the number of type blocks. A twelve-byte input
                    // writes bytes 0 to 9 and drops the last two.
                    for (int j = 0; j < value.Length && j < (int)BlockBatteryTypeChars.Length; j++)
                    {
                        this.BlockBatteryTypeChars[j].ItemBatteryTypeNameChar = (byte)value[j];
                    }
                }
            }
            #endregion
            
            /// <summary>
            /// Same filter for the chemistry group; the result has four entries.
            /// </summary>
            public CBatteryChemistryChars[] BlockBatteryChemistryChars { get { return (from b in Blocks where b is CBatteryChemistryChars select (CBatteryChemistryChars)(object)b).ToArray(); } }
            /// <summary>
            /// Exact-name lookup of the chemistry counter, with the same null and duplicate
            /// behaviour.
            /// </summary>
            public Int32 BlockBatteryChemistryCharsMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "BatteryChemistryCharsMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "BatteryChemistryCharsMultiplicity").Value = value; } }
            #region Helper
            /// <summary>
            /// Gathers the active chemistry chars. With the counter at 4, all four bytes are
            /// returned.
            /// </summary>
            public Byte[] HelperBatteryChemistryChars
            {
                get
                {
                    Byte[] result = new Byte[this.BlockBatteryChemistryCharsMultiplicity];
                    for (int j = 0; j < BlockBatteryChemistryCharsMultiplicity; j++)
                    {
                        result[j] = this.BlockBatteryChemistryChars[j].ItemBatteryChemistryChar;
                    }

                    return result;
                }
                set
                {
                    // Copies at most four bytes; a two-byte input updates R0 and R1 and leaves R2
                    // and R3 as they were.
                    for (int j = 0; j < value.Length && j < (int)BlockBatteryChemistryChars.Length; j++)
                    {
                        this.BlockBatteryChemistryChars[j].ItemBatteryChemistryChar = (byte)value[j];
                    }
                }
            }
            #endregion
            
            /// <summary>
            /// Keeps only UniqueNames that contain an uppercase 'R' and compares the text before
            /// the last 'R' with the wanted name. For "NominalCapacity_mAhR0" that text is
            /// "NominalCapacity_mAh". The counters' UniqueNames contain no uppercase 'R', so they
            /// never match. The cast unboxes Value and needs it to hold a UInt16.
            /// </summary>
            public UInt16 ItemNominalCapacity_mAh { get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalCapacity_mAh").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalCapacity_mAh").Value = value; } }
            public UInt16 ItemNominalVoltage_mV { get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalVoltage_mV").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NominalVoltage_mV").Value = value; } }
            /// <summary>
            /// For "ProductionYearR0" the text before the last 'R' is "ProductionYear". The byte
            /// cast needs Value to hold a Byte, as Item&lt;byte&gt; does.
            /// </summary>
            public Byte ItemProductionYear { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionYear").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionYear").Value = value; } }
            public Byte ItemProductionMonth { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionMonth").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionMonth").Value = value; } }
            public Byte ItemProductionDay { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionDay").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ProductionDay").Value = value; } }
            /// <summary>
            /// "SerialNrR0" has its only uppercase 'R' in the suffix, leaving "SerialNr".
            /// </summary>
            public UInt16 ItemSerialNr { get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SerialNr").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SerialNr").Value = value; } }
            /// <summary>
            /// Matches the adapter "CompanyNameR0". The constructor gives that adapter a Getter
            /// built on HelperCompanyChars, so the value follows the company counter and bytes.
            /// </summary>
            public String CompanyName { get { return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CompanyName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CompanyName").Value = value; } }
            /// <summary>
            /// Matches "BatteryTypeNameR0" and not "BatteryTypeNameCharR0", whose text before the
            /// last 'R' is "BatteryTypeNameChar". In this root that char item sits inside its block
            /// anyway.
            /// </summary>
            public String BatteryTypeName { get { return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryTypeName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryTypeName").Value = value; } }
            /// <summary>
            /// Matches the chemistry adapter, whose Getter reads HelperBatteryChemistryChars.
            /// </summary>
            public String BatteryChemistryName { get { return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryChemistryName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryChemistryName").Value = value; } }
            
        }
        
        /// <summary>
        /// One-byte block used nine times under the root; its accessor finds its item by the text
        /// "CompanyChar".
        /// </summary>
        public class CCompanyChars : Block
        {
            /// <summary>
            /// Matches "CompanyCharR0" through "CompanyCharR8" alike, since only the text before
            /// the last 'R' is compared. Each block holds one such item, so SingleOrDefault finds
            /// exactly one.
            /// </summary>
            public Byte ItemCompanyChar { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CompanyChar").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CompanyChar").Value = value; } }
        }
        
        /// <summary>
        /// One-byte block used ten times for the battery type text.
        /// </summary>
        public class CBatteryTypeChars : Block
        {
            /// <summary>
            /// Matches "BatteryTypeNameCharR0" to "BatteryTypeNameCharR9" by the text before the
            /// last 'R'.
            /// </summary>
            public Byte ItemBatteryTypeNameChar { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryTypeNameChar").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryTypeNameChar").Value = value; } }
        }
        
        /// <summary>
        /// One-byte block used four times for the chemistry text.
        /// </summary>
        public class CBatteryChemistryChars : Block
        {
            /// <summary>
            /// Matches "BatteryChemistryCharR0" to "BatteryChemistryCharR3" by the same prefix
            /// rule; each block's single item makes the match unique.
            /// </summary>
            public Byte ItemBatteryChemistryChar { get { return (Byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryChemistryChar").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatteryChemistryChar").Value = value; } }
        }
        
    }
}
