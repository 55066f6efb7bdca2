/*
 * Builds the block-and-item tree for the AnswerMeasureSecondary message and gives typed access to
 * it. The constructor creates a root CMessureSecondary block holding Sensors, Options and
 * ValueCalibrated items. Under it go an unfiltered branch with six sensor sub-blocks and a
 * filtered branch with two statistics items, and the root is stored in RootBlock[0]. Each
 * sub-block carries Dependency entries whose lambdas read the Options and Sensors items, so which
 * branch and which sensor block apply is decided from those two values whenever the conditions are
 * invoked. The nested block classes hold no references and look up their children by UniqueName on
 * every property access.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2AnswerMeasureSecondary : StreamparserMessage
    {
        #region Constructor
        public StreamparserMessageMephisto2AnswerMeasureSecondary()
        {
            Id = 3;
            Name = "AnswerMeasureSecondary"; UniqueName = "AnswerMeasureSecondary";


            // Every UniqueName in this tree ends in "R0". The typed item accessors cut the name at
            // its last 'R', so an item must keep that suffix to be found.
            var BMessureSecondaryR0 = new CMessureSecondary { Name = "MessureSecondaryR0", UniqueName = "MessureSecondaryR0" };
            var SensorsR0 = new Item<SecondaryAnswerId>(BMessureSecondaryR0) { UniqueName = "SensorsR0", Name = "Sensors", ValueIsWritable = true, IsSerializable = true };
            var OptionsR0 = new Item<FilterId>(BMessureSecondaryR0) { UniqueName = "OptionsR0", Name = "Options", ValueIsWritable = true, IsSerializable = true };
            var ValueCalibrated0 = new Item<double>(BMessureSecondaryR0) { UniqueName = "ValueCalibratedR0", Name = "ValueCalibrated", ValueIsWritable = true, IsSerializable = true };
            // The order of these Add calls fixes the order of Sensors, Options and ValueCalibrated
            // within Children, ahead of the two branch blocks added further down.
            BMessureSecondaryR0.Children.Add(SensorsR0);
            BMessureSecondaryR0.Children.Add(OptionsR0);
            BMessureSecondaryR0.Children.Add(ValueCalibrated0);
            {
                var BUnfilteredR0 = new CUnfiltered { Name = "UnfilteredR0", UniqueName = "UnfilteredR0" };
                // Two conditions gate the unfiltered branch: the root must be valid and Options
                // must equal NotFiltered. The lambdas capture the local variables, so they read
                // each item's current ValueTyped every time they run, not its value at
                // construction.
                BUnfilteredR0.Dependencies.Add(new Dependency { Item = BMessureSecondaryR0, Condition = () => BMessureSecondaryR0.IsValid });
                BUnfilteredR0.Dependencies.Add(new Dependency { Item = OptionsR0, Condition = () => OptionsR0.ValueTyped == FilterId.NotFiltered });

                {
                    // Each of the six sensor blocks follows the same pattern: one raw item, a
                    // dependency on the unfiltered block being valid, and a dependency on Sensors
                    // matching its own SecondaryAnswerId member. For example, with Options =
                    // NotFiltered and Sensors = Gyro, the unfiltered conditions and the Gyro
                    // block's conditions hold, while the other five blocks fail their Sensors
                    // check.
                    var BTempBoardR0 = new CTempBoard { Name = "TempBoardR0", UniqueName = "TempBoardR0" };
                    var RawTempBoardR0 = new Item<short>(BTempBoardR0) { UniqueName = "RawTempBoardR0", Name = "RawTempBoard", ValueIsWritable = true, IsSerializable = true };
                    BTempBoardR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    BTempBoardR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.TempBoard });
                    BTempBoardR0.Children.Add(RawTempBoardR0);
                    // CUnfiltered.BlockTempBoard later finds this block by the exact UniqueName
                    // "TempBoardR0". Renaming one side without the other makes that property
                    // return null.
                    BUnfilteredR0.Children.Add(BTempBoardR0);

                    var BTempDlsR0 = new CTempDls { Name = "TempDlsR0", UniqueName = "TempDlsR0" };
                    var RawTempDlsR0 = new Item<short>(BTempDlsR0) { UniqueName = "RawTempDlsR0", Name = "RawTempDls", ValueIsWritable = true, IsSerializable = true };
                    BTempDlsR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    BTempDlsR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.TempDls });
                    BTempDlsR0.Children.Add(RawTempDlsR0);
                    BUnfilteredR0.Children.Add(BTempDlsR0);

                    var BGyroR0 = new CGyro { Name = "GyroR0", UniqueName = "GyroR0" };
                    var RawGyroR0 = new Item<short>(BGyroR0) { UniqueName = "RawGyroR0", Name = "RawGyro", ValueIsWritable = true, IsSerializable = true };
                    BGyroR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    BGyroR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.Gyro });
                    BGyroR0.Children.Add(RawGyroR0);
                    BUnfilteredR0.Children.Add(BGyroR0);

                    var BBatteryR0 = new CBattery { Name = "BatteryR0", UniqueName = "BatteryR0" };
                    // RawBattery is ushort, unlike the short temperature and gyro values.
                    // CBattery.ItemRawBattery casts Value to the same type, so the two
                    // declarations must change together.
                    var RawBatteryR0 = new Item<ushort>(BBatteryR0) { UniqueName = "RawBatteryR0", Name = "RawBattery", ValueIsWritable = true, IsSerializable = true };
                    BBatteryR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    BBatteryR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.Battery });
                    BBatteryR0.Children.Add(RawBatteryR0);
                    BUnfilteredR0.Children.Add(BBatteryR0);

                    var BWayR0 = new CWay { Name = "WayR0", UniqueName = "WayR0" };
                    // RawWay is the only int raw value here, and CWay.ItemRawWay casts Value to
                    // int to match.
                    var RawWayR0 = new Item<int>(BWayR0) { UniqueName = "RawWayR0", Name = "RawWay", ValueIsWritable = true, IsSerializable = true };
                    BWayR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    BWayR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.Way });
                    BWayR0.Children.Add(RawWayR0);
                    BUnfilteredR0.Children.Add(BWayR0);

                    var BErrorDlsR0 = new CErrorDls { Name = "ErrorDlsR0", UniqueName = "ErrorDlsR0" };
                    var RawErrorDlsR0 = new Item<ushort>(BErrorDlsR0) { UniqueName = "RawErrorDlsR0", Name = "RawErrorDls", ValueIsWritable = true, IsSerializable = true };
                    BErrorDlsR0.Dependencies.Add(new Dependency { Item = BUnfilteredR0, Condition = () => BUnfilteredR0.IsValid });
                    // The condition uses SecondaryAnswerId.DlsError, while the block and its item
                    // are named ErrorDls.
                    BErrorDlsR0.Dependencies.Add(new Dependency { Item = SensorsR0, Condition = () => SensorsR0.ValueTyped == SecondaryAnswerId.DlsError });
                    BErrorDlsR0.Children.Add(RawErrorDlsR0);
                    BUnfilteredR0.Children.Add(BErrorDlsR0);

                    // The unfiltered branch is attached to the root only after all six sensor
                    // blocks have been added to it.
                    BMessureSecondaryR0.Children.Add(BUnfilteredR0);
                }

                {
                    var BFilteredR0 = new CFiltered { Name = "FilteredR0", UniqueName = "FilteredR0" };
                    var FilterStatSkippedR0 = new Item<byte>(BFilteredR0) { UniqueName = "FilterStatSkippedR0", Name = "FilterStatSkipped", ValueIsWritable = true, IsSerializable = true };
                    var DeltaMaxMinR0 = new Item<double>(BFilteredR0) { UniqueName = "DeltaMaxMinR0", Name = "DeltaMaxMin", ValueIsWritable = true, IsSerializable = true };
                    BFilteredR0.Dependencies.Add(new Dependency { Item = BMessureSecondaryR0, Condition = () => BMessureSecondaryR0.IsValid });
                    // The filtered branch applies for any of three FilterId members. Example:
                    // Options = Filtered1s makes this condition true and the unfiltered branch's
                    // NotFiltered check false. An Options value outside these four members
                    // satisfies neither branch.
                    BFilteredR0.Dependencies.Add(new Dependency { Item = OptionsR0, Condition = () => OptionsR0.ValueTyped == FilterId.Filtered100ms || OptionsR0.ValueTyped == FilterId.Filtered1s || OptionsR0.ValueTyped == FilterId.FilteredAsFull });
                    BFilteredR0.Children.Add(FilterStatSkippedR0);
                    BFilteredR0.Children.Add(DeltaMaxMinR0);
                    BMessureSecondaryR0.Children.Add(BFilteredR0);
                }
            }
            // Data reads the root back from index 0 and casts it to CMessureSecondary.
            RootBlock[0] = BMessureSecondaryR0;
        }
        #endregion

        #region Public Properties

        #region Typed (read only)
        /// <summary>
        /// Throws InvalidCastException if RootBlock[0] has been replaced with a block of another
        /// type.
        /// </summary>
        public CMessureSecondary Data { get { return (CMessureSecondary)RootBlock[0]; } }
        #endregion
        #endregion

        #region definitions
        public class CMessureSecondary : Block
        {
            #region Block
            /// <summary>
            /// SingleOrDefault returns null when no block has this UniqueName, so callers get null
            /// rather than an exception. Two blocks with the same name would make it throw
            /// InvalidOperationException.
            /// </summary>
            public CUnfiltered BlockUnfiltered { get { return (CUnfiltered)(from b in Blocks where b.UniqueName == "UnfilteredR0" select b).SingleOrDefault(); } }
            public CFiltered BlockFiltered { get { return (CFiltered)(from b in Blocks where b.UniqueName == "FilteredR0" select b).SingleOrDefault(); } }
            #endregion
            #region Item
            /// <summary>
            /// Each access re-runs the query. Items whose UniqueName contains 'R' are matched on
            /// the text before the last 'R', so "SensorsR0" (last 'R' at index 7) yields "Sensors".
            /// If no item matches, SingleOrDefault gives null and reading .Value throws
            /// NullReferenceException. The setter writes through the same lookup.
            /// </summary>
            public SecondaryAnswerId ItemSensors { get { return (SecondaryAnswerId)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors" select i).SingleOrDefault().Value = value; } }
            public FilterId ItemOptions { get { return (FilterId)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options" select i).SingleOrDefault().Value = value; } }
            /// <summary>
            /// The match is case-sensitive, and "ValueCalibratedR0" has its only capital R in the
            /// suffix, so the prefix compared is "ValueCalibrated".
            /// </summary>
            public double ItemValueCalibrated { get { return (double)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ValueCalibrated" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ValueCalibrated" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        /// <summary>
        /// The constructor gives this block no items of its own, only the six sensor blocks, each
        /// reached by its exact UniqueName.
        /// </summary>
        public class CUnfiltered : Block
        {
            #region Block
            public CTempBoard BlockTempBoard { get { return (CTempBoard)(from b in Blocks where b.UniqueName == "TempBoardR0" select b).SingleOrDefault(); } }
            public CTempDls BlockTempDls { get { return (CTempDls)(from b in Blocks where b.UniqueName == "TempDlsR0" select b).SingleOrDefault(); } }
            public CGyro BlockGyro { get { return (CGyro)(from b in Blocks where b.UniqueName == "GyroR0" select b).SingleOrDefault(); } }
            public CBattery BlockBattery { get { return (CBattery)(from b in Blocks where b.UniqueName == "BatteryR0" select b).SingleOrDefault(); } }
            public CWay BlockWay { get { return (CWay)(from b in Blocks where b.UniqueName == "WayR0" select b).SingleOrDefault(); } }
            public CErrorDls BlockErrorDls { get { return (CErrorDls)(from b in Blocks where b.UniqueName == "ErrorDlsR0" select b).SingleOrDefault(); } }
            #endregion
        }

        public class CTempBoard : Block
        {
            #region Item
            /// <summary>
            /// A name holding other capital R letters still resolves because LastIndexOf picks the
            /// suffix. "RawTempBoardR0" splits at index 12 into "RawTempBoard", keeping the leading
            /// R of "Raw".
            /// </summary>
            public short ItemRawTempBoard { get { return (short)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawTempBoard" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawTempBoard" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CTempDls : Block
        {
            #region Item
            public short ItemRawTempDls { get { return (short)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawTempDls" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawTempDls" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CGyro : Block
        {
            #region Item
            /// <summary>
            /// "RawGyroR0" splits at index 7, giving "RawGyro". The cast to short matches the
            /// Item&lt;short&gt; created for GyroR0.
            /// </summary>
            public short ItemRawGyro { get { return (short)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawGyro" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawGyro" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CBattery : Block
        {
            #region Item
            public ushort ItemRawBattery { get { return (ushort)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawBattery" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawBattery" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CWay : Block
        {
            #region Item
            public int ItemRawWay { get { return (int)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawWay" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawWay" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CErrorDls : Block
        {
            #region Item
            /// <summary>
            /// The prefix compared is "RawErrorDls", so the item's UniqueName "RawErrorDlsR0" must
            /// keep this exact spelling for the getter and setter to find it.
            /// </summary>
            public ushort ItemRawErrorDls { get { return (ushort)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawErrorDls" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawErrorDls" select i).SingleOrDefault().Value = value; } }
            #endregion
        }

        public class CFiltered : Block
        {
            #region Item
            /// <summary>
            /// FilterStatSkipped is a byte and DeltaMaxMin a double, matching the Item&lt;byte&gt;
            /// and Item&lt;double&gt; created for FilteredR0. Each cast has to change along with
            /// its item type.
            /// </summary>
            public byte ItemFilterStatSkipped { get { return (byte)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilterStatSkipped" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilterStatSkipped" select i).SingleOrDefault().Value = value; } }
            public double ItemDeltaMaxMin { get { return (double)(from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DeltaMaxMin" select i).SingleOrDefault().Value; } set { (from i in Items where i.UniqueName.Contains('R') where i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DeltaMaxMin" select i).SingleOrDefault().Value = value; } }
            #endregion
        }
        #endregion
    }
}
