/*
 * Describes one message type, with Id 2, as a tree of blocks and typed items that is assembled
 * once in the constructor and then read or written through typed accessor properties. The root
 * block holds three header items (Sensors, Options, ValueCalibrated) and two sub-blocks,
 * Unfiltered and Filtered. Each sub-block carries Dependency conditions that test the header
 * items, so which branch applies is decided by the Options and Sensors values at the moment the
 * conditions run. Nested block classes only add lookups by UniqueName over their Items or Blocks
 * collections. The constructor is the only place that builds the tree, and Data returns its root.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// %019, 02
    /// Real-time data, consisting of measured values of the primary and secondary
    /// vale, measurement status and offset with which the measurement is made.
    /// This data is automatically transmitted preset intervals
    /// </summary>
    public class StreamparserMessageMephisto2AnswerMeasurePrimary : StreamparserMessage
    {
        /// <summary>
        /// Root block type: its accessors reach the three header items and the Unfiltered and
        /// Filtered child blocks that the constructor places under it.
        /// </summary>
        public class CMessurePrimary : Block
        {
            /// <summary>
            /// Lookup is by exact UniqueName, so only the "R0" instance is found. With no match
            /// SingleOrDefault yields null and the cast passes null through. A match of another
            /// block type throws InvalidCastException, and two matching blocks make SingleOrDefault
            /// throw.
            /// </summary>
            public CUnfiltered BlockUnfiltered { get { return (CUnfiltered)Blocks.SingleOrDefault(b => b.UniqueName == "UnfilteredR0"); } }
            public CFiltered BlockFiltered { get { return (CFiltered)Blocks.SingleOrDefault(b => b.UniqueName == "FilteredR0"); } }
            /// <summary>
            /// Item accessors match on the part of UniqueName before its last uppercase 'R'. For
            /// "SensorsR0" LastIndexOf('R') is 7, so Substring(0, 7) gives "Sensors". The lowercase
            /// 'r' inside the name does not count because the search is case-sensitive.
            /// </summary>
            public PrimaryAnswerId ItemSensors
            {
                get
                {
                    // Contains('R') is checked first because a name without 'R' makes LastIndexOf
                    // return -1, and Substring(0, -1) would throw. If no item matches,
                    // SingleOrDefault returns null and reading .Value throws
                    // NullReferenceException.
                    return (PrimaryAnswerId)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value;
                }
                set
                {
                    // The setter uses the same prefix match as the getter. A missing item throws
                    // NullReferenceException here too, instead of the write being skipped.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') 
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value = value;
                }
            }
            /// <summary>
            /// Options selects the branch. The constructor's conditions make Unfiltered depend on
            /// FilterId.NotFiltered and Filtered on Filtered100ms, Filtered1s or FilteredAsFull.
            /// </summary>
            public FilterId ItemOptions
            {
                get
                {
                    return (FilterId)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value = value;
                }
            }
            /// <summary>
            /// Same prefix lookup. The cast to double only works if the stored Value is of a kind
            /// that this cast accepts.
            /// </summary>
            public double ItemValueCalibrated
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ValueCalibrated").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ValueCalibrated").Value = value;
                }
            }
        }
        /// <summary>
        /// Groups the five raw-reading blocks. Each is fetched by exact UniqueName, so the
        /// constructor's "…R0" names and these strings must stay in step.
        /// </summary>
        public class CUnfiltered : Block
        {
            /// <summary>
            /// Returns null when DLSR0 is absent from Blocks. The cast is then applied to null and
            /// does not throw.
            /// </summary>
            public CDLS BlockDLS { get { return (CDLS)Blocks.SingleOrDefault(b => b.UniqueName == "DLSR0"); } }
            public CPendel BlockPendel { get { return (CPendel)Blocks.SingleOrDefault(b => b.UniqueName == "PendelR0"); } }
            public CAbsEnc BlockAbsEnc { get { return (CAbsEnc)Blocks.SingleOrDefault(b => b.UniqueName == "AbsEncR0"); } }
            public CDlsSignal BlockDlsSignal { get { return (CDlsSignal)Blocks.SingleOrDefault(b => b.UniqueName == "DlsSignalR0"); } }
            public CDlsError BlockDlsError { get { return (CDlsError)Blocks.SingleOrDefault(b => b.UniqueName == "DlsErrorR0"); } }
        }
        /// <summary>
        /// Holds one ulong item, RawDls, found by prefix. "RawDlsR0" has its last 'R' at index 6,
        /// which gives "RawDls".
        /// </summary>
        public class CDLS : Block
        {
            /// <summary>
            /// Throws if the RawDls item is missing, because .Value is read from the
            /// SingleOrDefault result without a null check.
            /// </summary>
            public ulong ItemRawDls
            {
                get
                {
                    return (ulong)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDls").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDls").Value = value;
                }
            }
        }
        /// <summary>
        /// Holds one uint item, RawPendel, found by the same prefix-before-last-'R' rule.
        /// </summary>
        public class CPendel : Block
        {
            public uint ItemRawPendel
            {
                get
                {
                    return (uint)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawPendel").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawPendel").Value = value;
                }
            }
        }
        /// <summary>
        /// Holds one uint item, RawAbsEnc. "RawAbsEncR0" has its last 'R' at index 9, which gives
        /// "RawAbsEnc".
        /// </summary>
        public class CAbsEnc : Block
        {
            public uint ItemRawAbsEnc
            {
                get
                {
                    return (uint)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawAbsEnc").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawAbsEnc").Value = value;
                }
            }
        }

        /// <summary>
        /// Holds one ulong item. Its prefix "RawDlsSignal" differs from CDLS's "RawDls" only by
        /// extension, and the equality test keeps the two apart.
        /// </summary>
        public class CDlsSignal : Block
        {
            public ulong ItemRawDlsSignal
            {
                get
                {
                    return (ulong)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDlsSignal").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDlsSignal").Value = value;
                }
            }
        }
        /// <summary>
        /// Holds one ushort item, RawDlsError, found by the same prefix rule as the other raw
        /// blocks.
        /// </summary>
        public class CDlsError : Block
        {
            public ushort ItemRawDlsError
            {
                get
                {
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDlsError").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RawDlsError").Value = value;
                }
            }
        }
        /// <summary>
        /// Statistics for the filtered branch. The constructor makes this block depend on Options
        /// being one of the three filtered values.
        /// </summary>
        public class CFiltered : Block
        {
            /// <summary>
            /// Byte-typed item. The getter's cast and the setter's assigned value must match the
            /// Item&lt;byte&gt; created in the constructor.
            /// </summary>
            public byte ItemFilterStatSkipped
            {
                get
                {
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilterStatSkipped").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilterStatSkipped").Value = value;
                }
            }
            /// <summary>
            /// Double-typed item. Its lookup fails with NullReferenceException if the Filtered
            /// block has no DeltaMaxMin item.
            /// </summary>
            public double ItemDeltaMaxMin
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DeltaMaxMin").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R')
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DeltaMaxMin").Value = value;
                }
            }
        }

        #region methods
        /// <summary>
        /// Builds the whole tree bottom-up. Items and blocks are created with their parent, linked
        /// through Children, and given Dependencies whose lambdas capture the local variables. The
        /// conditions therefore read the items' current ValueTyped each time they are evaluated,
        /// not the values present during construction.
        /// </summary>
        public StreamparserMessageMephisto2AnswerMeasurePrimary() : base()
        {
            // Id and UniqueName identify this message type; the root block name stands apart from
            // them.
            Id = 2;
            Name = UniqueName = "AnswerMeasurePrimary";
            // Name and UniqueName are both set to the same "…R0" string, which is the exact key
            // the block accessors search for.
            CMessurePrimary BMessurePrimaryR0 = new CMessurePrimary() { Name = "MessurePrimaryR0", UniqueName = "MessurePrimaryR0" };
            {
                // 01 Sensors - вид первичного датчика
                Item<PrimaryAnswerId> SensorsR0 = new Item<PrimaryAnswerId>(BMessurePrimaryR0) { UniqueName = "SensorsR0", Name = "Sensors", ValueIsWritable = true, IsSerializable = true };
                // 02 Options - фильтрация первичного измерения
                Item<FilterId> OptionsR0 = new Item<FilterId>(BMessurePrimaryR0) { UniqueName = "OptionsR0", Name = "Options", ValueIsWritable = true, IsSerializable = true };
                // 03 ValueCalibrated - первичный сигнал { N9} [DDDD.DDDD]
                Item<double> ValueCalibratedR0 = new Item<double>(BMessurePrimaryR0) { UniqueName = "ValueCalibratedR0", Name = "ValueCalibrated", ValueIsWritable = true, IsSerializable = true };
                // The order of the Children.Add calls fixes the order of the root's children: the
                // three header items first, then Unfiltered, then Filtered.
                BMessurePrimaryR0.Children.Add(SensorsR0);
                BMessurePrimaryR0.Children.Add(OptionsR0);
                BMessurePrimaryR0.Children.Add(ValueCalibratedR0);
                // The unfiltered branch. Its five sensor blocks below each add a second condition
                // on Sensors.
                CUnfiltered BUnfilteredR0 = new CUnfiltered() { Name = "UnfilteredR0", UniqueName = "UnfilteredR0" };
                {
                    // Ties the branch to the parent's validity, so Unfiltered is conditioned on
                    // the root block being valid.
                    BUnfilteredR0.Dependencies.Add(new Dependency() { Item = BMessurePrimaryR0, Condition = () => { return BMessurePrimaryR0.IsValid; } });
                    // Example: with Options = Filtered1s this condition is false and Filtered's
                    // condition is true. With NotFiltered it is the other way round.
                    BUnfilteredR0.Dependencies.Add(new Dependency() { Item = OptionsR0, Condition = () => { return (OptionsR0.ValueTyped == FilterId.NotFiltered); } });
                    // Each sensor block follows one pattern: create its single raw item, add a
                    // validity dependency on Unfiltered and an equality dependency on Sensors,
                    // then attach the item and the block.
                    CDLS BDLSR0 = new CDLS() { Name = "DLSR0", UniqueName = "DLSR0" };
                    {
                        Item<ulong> RawDlsR0 = new Item<ulong>(BDLSR0) { UniqueName = "RawDlsR0", Name = "RawDls", ValueIsWritable = true, IsSerializable = true };
                        // Chains validity, so a DLS block is conditioned on Unfiltered, which is
                        // in turn conditioned on the root.
                        BDLSR0.Dependencies.Add(new Dependency() { Item = BUnfilteredR0, Condition = () => { return BUnfilteredR0.IsValid; } });
                        // Example: with Sensors = Pendel this test is false, and only BPendelR0's
                        // Sensors condition among the five holds.
                        BDLSR0.Dependencies.Add(new Dependency() { Item = SensorsR0, Condition = () => { return (SensorsR0.ValueTyped == PrimaryAnswerId.Dls); } });
                        BDLSR0.Children.Add(RawDlsR0);
                        BUnfilteredR0.Children.Add(BDLSR0);
                    }
                    // Same pattern, keyed on PrimaryAnswerId.Pendel, with a uint raw item.
                    CPendel BPendelR0 = new CPendel() { Name = "PendelR0", UniqueName = "PendelR0" };
                    {
                        Item<uint> RawPendelR0 = new Item<uint>(BPendelR0) { UniqueName = "RawPendelR0", Name = "RawPendel", ValueIsWritable = true, IsSerializable = true };
                        BPendelR0.Dependencies.Add(new Dependency() { Item = BUnfilteredR0, Condition = () => { return BUnfilteredR0.IsValid; } });
                        BPendelR0.Dependencies.Add(new Dependency() { Item = SensorsR0, Condition = () => { return (SensorsR0.ValueTyped == PrimaryAnswerId.Pendel); } });
                        BPendelR0.Children.Add(RawPendelR0);
                        BUnfilteredR0.Children.Add(BPendelR0);
                    }
                    // Same pattern, keyed on PrimaryAnswerId.AbsEnc, with a uint raw item.
                    CAbsEnc BAbsEncR0 = new CAbsEnc() { Name = "AbsEncR0", UniqueName = "AbsEncR0" };
                    {
                        Item<uint> RawAbsEncR0 = new Item<uint>(BAbsEncR0) { UniqueName = "RawAbsEncR0", Name = "RawAbsEnc", ValueIsWritable = true, IsSerializable = true };
                        BAbsEncR0.Dependencies.Add(new Dependency() { Item = BUnfilteredR0, Condition = () => { return BUnfilteredR0.IsValid; } });
                        BAbsEncR0.Dependencies.Add(new Dependency() { Item = SensorsR0, Condition = () => { return (SensorsR0.ValueTyped == PrimaryAnswerId.AbsEnc); } });
                        BAbsEncR0.Children.Add(RawAbsEncR0);
                        BUnfilteredR0.Children.Add(BAbsEncR0);
                    }
                    // Same pattern, keyed on PrimaryAnswerId.DlsSignal, with a ulong raw item.
                    CDlsSignal BDlsSignalR0 = new CDlsSignal() { Name = "DlsSignalR0", UniqueName = "DlsSignalR0" };
                    {
                        Item<ulong> RawDlsSignalR0 = new Item<ulong>(BDlsSignalR0) { UniqueName = "RawDlsSignalR0", Name = "RawDlsSignal", ValueIsWritable = true, IsSerializable = true };
                        BDlsSignalR0.Dependencies.Add(new Dependency() { Item = BUnfilteredR0, Condition = () => { return BUnfilteredR0.IsValid; } });
                        BDlsSignalR0.Dependencies.Add(new Dependency() { Item = SensorsR0, Condition = () => { return (SensorsR0.ValueTyped == PrimaryAnswerId.DlsSignal); } });
                        BDlsSignalR0.Children.Add(RawDlsSignalR0);
                        BUnfilteredR0.Children.Add(BDlsSignalR0);
                    }
                    // Same pattern, keyed on PrimaryAnswerId.DlsError, with a ushort raw item.
                    CDlsError BDlsErrorR0 = new CDlsError() { Name = "DlsErrorR0", UniqueName = "DlsErrorR0" };
                    {
                        Item<ushort> RawDlsErrorR0 = new Item<ushort>(BDlsErrorR0) { UniqueName = "RawDlsErrorR0", Name = "RawDlsError", ValueIsWritable = true, IsSerializable = true };
                        BDlsErrorR0.Dependencies.Add(new Dependency() { Item = BUnfilteredR0, Condition = () => { return BUnfilteredR0.IsValid; } });
                        BDlsErrorR0.Dependencies.Add(new Dependency() { Item = SensorsR0, Condition = () => { return (SensorsR0.ValueTyped == PrimaryAnswerId.DlsError); } });
                        BDlsErrorR0.Children.Add(RawDlsErrorR0);
                        BUnfilteredR0.Children.Add(BDlsErrorR0);
                    }
                    // Unfiltered is attached only after all five sensor blocks have been added to
                    // it.
                    BMessurePrimaryR0.Children.Add(BUnfilteredR0);
                }
                // The filtered branch, a sibling of Unfiltered under the root.
                CFiltered BFilteredR0 = new CFiltered() { Name = "FilteredR0", UniqueName = "FilteredR0" };
                {
                    // 14 FilterStatSkipped
                    Item<byte> FilterStatSkippedR0 = new Item<byte>(BFilteredR0) { UniqueName = "FilterStatSkippedR0", Name = "FilterStatSkipped", ValueIsWritable = true, IsSerializable = true };
                    // 15 DeltaMaxMin - дельта на окне [DDDD.DDDD]
                    Item<double> DeltaMaxMinR0 = new Item<double>(BFilteredR0) { UniqueName = "DeltaMaxMinR0", Name = "DeltaMaxMin", ValueIsWritable = true, IsSerializable = true };
                    // Like Unfiltered, it depends first on the root block's validity.
                    BFilteredR0.Dependencies.Add(new Dependency() { Item = BMessurePrimaryR0, Condition = () => { return BMessurePrimaryR0.IsValid; } });
                    // Any of the three filtered FilterId values satisfies this condition. Options
                    // = Filtered100ms, Filtered1s or FilteredAsFull each makes it true, and
                    // NotFiltered makes it false.
                    BFilteredR0.Dependencies.Add(new Dependency() { Item = OptionsR0, 
                        Condition = () => { return (OptionsR0.ValueTyped == FilterId.Filtered100ms || OptionsR0.ValueTyped == FilterId.Filtered1s || OptionsR0.ValueTyped == FilterId.FilteredAsFull); } });
                    // The two statistics items are added as children in this order.
                    BFilteredR0.Children.Add(FilterStatSkippedR0);
                    BFilteredR0.Children.Add(DeltaMaxMinR0);
                    // Filtered is added after Unfiltered, so it is the root's fifth child.
                    BMessurePrimaryR0.Children.Add(BFilteredR0);
                }

                // message root
                this.RootBlock[0] = BMessurePrimaryR0;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Casts RootBlock[0] back to CMessurePrimary. The cast succeeds only while slot 0 still
        /// holds the block that the constructor stored there.
        /// </summary>
        public CMessurePrimary Data
        {
            // knowing list index [0] is bad for extendable message... just slighty better then index [id]
            get { return (CMessurePrimary)RootBlock[0]; }
        }
        #endregion
    }
}
