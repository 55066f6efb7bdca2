/*
 * Builds the block-and-item tree for one command message and gives typed access to it. The
 * constructor creates a root CSetAdjust block holding a packet-number item and four sub-blocks:
 * General, AbsEncoder, Temperature1 and Temperature2. Each sub-block carries a Dependency that
 * compares that packet number with a different PacketAdjustId member, so the packet number decides
 * which sub-block's condition is met. Three sub-blocks hold fixed pools of repeated row blocks: 15
 * angle rows, 10 Temperature1 rows and 10 Temperature2 rows. A row's DependencyMultiplicity
 * condition holds only while its index is below a non-serialized counter, and change handlers
 * raise that counter when any item in a higher row changes. The nested classes only find children
 * by name and cast them, and Data returns the root that the constructor stores in RootBlock[0] as
 * its last step.
 */
using System;
using System.Linq;

using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Command message whose whole state is the block tree built in the constructor. After
    /// construction, the only behaviour this class adds is the PropertyChanged handlers on row
    /// items, which adjust the multiplicity counters. The nested block classes are plain typed
    /// views that look up children by name; they hold no fields of their own.
    /// </summary>
    public class StreamparserMessageMephisto2CommandSetAdjust : StreamparserMessage
    {
        /// <summary>
        /// Root block type. Its accessors find the four sub-blocks by exact UniqueName and the
        /// packet-number item by name prefix. They read Blocks and Items on every call and cache
        /// nothing, so they return whatever the tree holds at that moment, and each access repeats
        /// a linear search.
        /// </summary>
        public class CSetAdjust : Block
        {
            /// <summary>
            /// Finds the sub-block named GeneralR0. SingleOrDefault returns null when no block has
            /// that name and throws InvalidOperationException when two do. A null result passes
            /// through the cast as null, while a found block that is not a CGeneral makes the cast
            /// throw InvalidCastException. Callers therefore have to handle null for a missing
            /// block, because no exception signals that case.
            /// </summary>
            public CGeneral BlockGeneral
            {
                get
                {
                    return (CGeneral) Blocks.SingleOrDefault(b => b.UniqueName == "GeneralR0");
                }
            }
            /// <summary>
            /// Same lookup as BlockGeneral, keyed on the exact name AbsEncoderR0. The constructor
            /// creates that block as a CAbsEncoder, so the cast succeeds for a tree built here. The
            /// block's own items, such as the angle-row counter, are reached through the returned
            /// object.
            /// </summary>
            public CAbsEncoder BlockAbsEncoder
            {
                get
                {
                    return (CAbsEncoder) Blocks.SingleOrDefault(b => b.UniqueName == "AbsEncoderR0");
                }
            }
            /// <summary>
            /// Same exact-name lookup for Temperature1R0. An item inside a Temperature1 row also
            /// has the UniqueName Temperature1R0, but this search only scans Blocks and not Items.
            /// The match therefore depends on how Blocks selects its members, not on the name
            /// alone.
            /// </summary>
            public CTemperature1 BlockTemperature1
            {
                get
                {
                    return (CTemperature1) Blocks.SingleOrDefault(b => b.UniqueName == "Temperature1R0");
                }
            }
            /// <summary>
            /// Same exact-name lookup for Temperature2R0, with the same null and exception
            /// behaviour as BlockGeneral. The constructor builds this block with a counter and ten
            /// rows, but without the reference item that Temperature1 has.
            /// </summary>
            public CTemperature2 BlockTemperature2
            {
                get
                {
                    return (CTemperature2) Blocks.SingleOrDefault(b => b.UniqueName == "Temperature2R0");
                }
            }
            /// <summary>
            /// Reads and writes the packet-number item. The match strips everything from the last
            /// uppercase 'R' onward: in PacketNrR0, LastIndexOf('R') is 8, because the lowercase
            /// 'r' at index 7 does not count, and Substring(0, 8) gives PacketNr. The Contains('R')
            /// test comes first because LastIndexOf returns -1 when there is no 'R', and
            /// Substring(0, -1) would throw ArgumentOutOfRangeException.
            /// </summary>
            public PacketAdjustId ItemPacketNr
            {
                get
                {
                    // If no item matches, SingleOrDefault yields null and reading .Value throws
                    // NullReferenceException. If two items shorten to PacketNr, SingleOrDefault
                    // throws InvalidOperationException instead.
                    return (PacketAdjustId) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNr").Value;
                }
                // Writes straight into the matched item's Value. The sub-block Dependencies built
                // in the constructor read this same item through ValueTyped, comparing it with
                // General, AbsEnc, Temperature1 or Temperature2, so this write is what moves the
                // packet condition from one sub-block to another.
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PacketNr").Value = value;
                }
            }
        }

        /// <summary>
        /// Flat block of scalar items, with no nested blocks. Every accessor uses the same last-'R'
        /// prefix match as ItemPacketNr, so one accessor finds its item whatever row suffix follows
        /// the final 'R'. The cast in each getter matches the Item&lt;T&gt; type that the
        /// constructor creates for that name: double, uint or ushort.
        /// </summary>
        public class CGeneral : Block
        {
            /// <summary>
            /// AR0 has its only uppercase 'R' at index 1, so the prefix is A. The single-letter
            /// names A to D are safe under this rule because each of them has exactly one 'R' in
            /// its UniqueName, the one that starts the suffix.
            /// </summary>
            public double ItemA
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "A").Value;
                }
                set
                {
                    // Setter and getter repeat the full Items scan independently, so a
                    // read-modify-write such as ItemA += 1 searches twice. Both throw
                    // NullReferenceException if AR0 is missing.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "A").Value = value;
                }
            }
            /// <summary>
            /// BR0 shortens to B in the same way: LastIndexOf('R') is 1 and Substring(0, 1) is B.
            /// An item whose name is B without any suffix would contain no 'R' and would never
            /// match.
            /// </summary>
            public double ItemB
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "B").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "B").Value = value;
                }
            }
            /// <summary>
            /// CR0 shortens to C. The comparison is ordinal string equality, so the match is
            /// case-sensitive, and an item named cR0 would not be found.
            /// </summary>
            public double ItemC
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "C").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "C").Value = value;
                }
            }
            /// <summary>
            /// DR0 shortens to D, the last of the four single-letter scalars created for GeneralR0.
            /// </summary>
            public double ItemD
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "D").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "D").Value = value;
                }
            }
            /// <summary>
            /// Alpha0R0 has its last 'R' at index 6, leaving Alpha0. Digits inside the prefix do
            /// not matter; only the position of the final 'R' decides where the suffix begins.
            /// </summary>
            public double ItemAlpha0
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha0").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Alpha0").Value = value;
                }
            }
            /// <summary>
            /// AlphaGainR0 has its last 'R' at index 9, giving AlphaGain. This name contains no
            /// other uppercase 'R', so LastIndexOf and IndexOf would agree here.
            /// </summary>
            public double ItemAlphaGain
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaGain").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaGain").Value = value;
                }
            }
            /// <summary>
            /// Beta0R0 has its last 'R' at index 5, which yields Beta0.
            /// </summary>
            public double ItemBeta0
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Beta0").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Beta0").Value = value;
                }
            }
            /// <summary>
            /// GammaXZR0 has its last 'R' at index 7, giving GammaXZ. ItemGammaYZ below differs
            /// only in the compared string.
            /// </summary>
            public double ItemGammaXZ
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaXZ").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaXZ").Value = value;
                }
            }
            /// <summary>
            /// GammaYZR0 shortens to GammaYZ, again with the last 'R' at index 7.
            /// </summary>
            public double ItemGammaYZ
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaYZ").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GammaYZ").Value = value;
                }
            }
            /// <summary>
            /// The cast is to uint because the constructor creates this item as Item&lt;uint&gt;,
            /// so the two must change together. In PendelSerialNrR0, every 'r' before the suffix is
            /// lowercase, so LastIndexOf('R') is 14 and the prefix is PendelSerialNr.
            /// </summary>
            public uint ItemPendelSerialNr
            {
                get
                {
                    return (uint) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialNr").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialNr").Value = value;
                }
            }
            /// <summary>
            /// This name shows why LastIndexOf is used. RangeMeasurementR0 starts with an 'R', so
            /// IndexOf would return 0 and leave an empty prefix. LastIndexOf returns 16 and yields
            /// RangeMeasurement.
            /// </summary>
            public double ItemRangeMeasurement
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RangeMeasurement").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RangeMeasurement").Value = value;
                }
            }
            /// <summary>
            /// The year, month and day are separate ushort items, matching the ushort casts in
            /// these three getters. DateCalibrationYearR0 has its last 'R' at index 19, giving
            /// DateCalibrationYear. No range is applied to any of the three values here.
            /// </summary>
            public ushort ItemDateCalibrationYear
            {
                get
                {
                    return (ushort) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationYear").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationYear").Value = value;
                }
            }
            /// <summary>
            /// DateCalibrationMonthR0 has its last 'R' at index 20, giving DateCalibrationMonth.
            /// </summary>
            public ushort ItemDateCalibrationMonth
            {
                get
                {
                    return (ushort) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationMonth").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationMonth").Value = value;
                }
            }
            /// <summary>
            /// DateCalibrationDayR0 has its last 'R' at index 18, giving DateCalibrationDay.
            /// </summary>
            public ushort ItemDateCalibrationDay
            {
                get
                {
                    return (ushort) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationDay").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DateCalibrationDay").Value = value;
                }
            }
        }

        /// <summary>
        /// Block that holds an angle-row counter and a fixed pool of CAngleList rows. The counter
        /// tells how many of the leading rows are in use; the pool size itself is fixed in the
        /// constructor.
        /// </summary>
        public class CAbsEncoder : Block
        {
            /// <summary>
            /// Returns every CAngleList among Blocks, in Blocks order, as a new array on each call.
            /// The Where filter ensures that the as-cast never produces a null entry. The array is
            /// not trimmed to the counter, so for a tree built here it holds all 15 rows even when
            /// fewer are in use.
            /// </summary>
            public CAngleList[] BlockAngleList
            {
                get
                {
                    return Blocks.Where(b => b is CAngleList).Select(o => o as CAngleList).ToArray();
                }
            }
            /// <summary>
            /// Looked up by exact name rather than by prefix, because AngleListMultiplicity has no
            /// uppercase 'R' and the prefix predicate would skip it. The constructor starts it at
            /// 0. The angle-item handlers only ever raise it, so an explicit write through this
            /// setter is the only step here that can lower it.
            /// </summary>
            public int BlockAngleListMultiplicity
            {
                get
                {
                    return (int) Items.SingleOrDefault(i => i.UniqueName == "AngleListMultiplicity").Value;
                }
                // Setting n makes the DependencyMultiplicity condition of rows 0 to n-1 true. For
                // example, 3 satisfies rows 0, 1 and 2 (0<3, 1<3, 2<3) but not row 3 (3<3 is
                // false). A value of 0 satisfies none of them.
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName == "AngleListMultiplicity").Value = value;
                }
            }
        }

        /// <summary>
        /// One row of the angle table: a pair of doubles. Every row's items share the names
        /// AngleRad and AngleVolt and differ only in the suffix, so the same class serves rows R0
        /// through R14. The row is chosen by which CAngleList instance is asked, not by the name
        /// being searched.
        /// </summary>
        public class CAngleList : Block
        {
            /// <summary>
            /// AngleRadR12 has its last 'R' at index 8, giving AngleRad. The two-digit suffix is
            /// dropped whole, because everything after the last 'R' is discarded.
            /// </summary>
            public double ItemAngleRad
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleRad").Value;
                }
                set
                {
                    // Writing here changes this row item's Value. The constructor hooks
                    // PropertyChanged on that item, so a change notification for Value raises the
                    // AbsEncoder counter to at least this row's index plus one.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleRad").Value = value;
                }
            }
            /// <summary>
            /// AngleVoltR0 has its last 'R' at index 9, giving AngleVolt. A change to this item
            /// lifts the counter in the same way as AngleRad.
            /// </summary>
            public double ItemAngleVolt
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleVolt").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleVolt").Value = value;
                }
            }
        }

        /// <summary>
        /// Block holding a reference temperature, a row counter and a pool of 10 CTemperatureList1
        /// rows. The reference value sits on the block itself and is not part of any row.
        /// </summary>
        public class CTemperature1 : Block
        {
            /// <summary>
            /// Returns a new array of every CTemperatureList1 in Blocks, in order and not trimmed
            /// to the counter. For a tree built here, that is all 10 rows.
            /// </summary>
            public CTemperatureList1[] BlockTemperatureList1
            {
                get
                {
                    return Blocks.Where(b => b is CTemperatureList1).Select(o => o as CTemperatureList1).ToArray();
                }
            }
            /// <summary>
            /// Exact-name lookup for the same reason as the angle counter:
            /// TemperatureList1Multiplicity contains only lowercase 'r', so the prefix predicate
            /// would never match it. The value is the count of leading rows that satisfy their
            /// multiplicity condition.
            /// </summary>
            public int BlockTemperatureList1Multiplicity
            {
                get
                {
                    return (int) Items.SingleOrDefault(i => i.UniqueName == "TemperatureList1Multiplicity").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName == "TemperatureList1Multiplicity").Value = value;
                }
            }
            /// <summary>
            /// ReferenceTemperatureR0 also begins with an 'R'. LastIndexOf finds the final one at
            /// index 20, giving ReferenceTemperature, whereas the first 'R' would have produced an
            /// empty prefix.
            /// </summary>
            public double ItemReferenceTemperature
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReferenceTemperature").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ReferenceTemperature").Value = value;
                }
            }
        }

        /// <summary>
        /// One row of the first temperature table: three doubles. Each of its items has a change
        /// handler that raises the Temperature1 counter to at least its row index plus one.
        /// </summary>
        public class CTemperatureList1 : Block
        {
            /// <summary>
            /// Temperature1R0 has its last 'R' at index 12, giving Temperature1. The 'r' in the
            /// middle of the word is lowercase and is not counted.
            /// </summary>
            public double ItemTemperature1
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature1").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature1").Value = value;
                }
            }
            /// <summary>
            /// Gain1R3 has its last 'R' at index 5, giving Gain1, whatever the row number is.
            /// </summary>
            public double ItemGain1
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain1").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain1").Value = value;
                }
            }
            /// <summary>
            /// Sensitivity1R9 has its last 'R' at index 12, giving Sensitivity1.
            /// </summary>
            public double ItemSensitivity1
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity1").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity1").Value = value;
                }
            }
        }

        /// <summary>
        /// Second temperature block. It has a counter and 10 CTemperatureList2 rows but no
        /// reference-temperature item, so its accessors cover only the rows and the counter.
        /// </summary>
        public class CTemperature2 : Block
        {
            /// <summary>
            /// Returns a new array of all CTemperatureList2 entries in Blocks. The count comes from
            /// the constructor's pool, not from the counter.
            /// </summary>
            public CTemperatureList2[] BlockTemperatureList2
            {
                get
                {
                    return Blocks.Where(b => b is CTemperatureList2).Select(o => o as CTemperatureList2).ToArray();
                }
            }
            /// <summary>
            /// Exact-name lookup, since TemperatureList2Multiplicity has no uppercase 'R'. Row k's
            /// condition holds while k is below this value.
            /// </summary>
            public int BlockTemperatureList2Multiplicity
            {
                get
                {
                    return (int) Items.SingleOrDefault(i => i.UniqueName == "TemperatureList2Multiplicity").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName == "TemperatureList2Multiplicity").Value = value;
                }
            }
        }

        /// <summary>
        /// One row of the second temperature table. It has the same three-field shape as
        /// CTemperatureList1, with names ending in 2, so the two row types cannot match each
        /// other's items.
        /// </summary>
        public class CTemperatureList2 : Block
        {
            /// <summary>
            /// Temperature2R5 has its last 'R' at index 12, giving Temperature2.
            /// </summary>
            public double ItemTemperature2
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature2").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature2").Value = value;
                }
            }
            /// <summary>
            /// Gain2R0 has its last 'R' at index 5, giving Gain2.
            /// </summary>
            public double ItemGain2
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain2").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Gain2").Value = value;
                }
            }
            /// <summary>
            /// Sensitivity2R0 has its last 'R' at index 12, giving Sensitivity2.
            /// </summary>
            public double ItemSensitivity2
            {
                get
                {
                    return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity2").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensitivity2").Value = value;
                }
            }
        }

        /// <summary>
        /// Builds the whole tree in a fixed order. First it creates every block and item, then
        /// links them with Children.Add while attaching Dependencies and change handlers, and last
        /// it stores the root in RootBlock[0]. Most items are made writable and serializable by two
        /// statements after their initializer. The three counters instead set those flags inside
        /// the initializer and are not serializable.
        /// </summary>
        public StreamparserMessageMephisto2CommandSetAdjust()
        {
            // Id, Name and UniqueName identify the message itself; Name and UniqueName hold the
            // same string.
            Id = 11;
            Name = "CommandSetAdjust";
            UniqueName = "CommandSetAdjust";
           
            // Root of the tree. Every other block is reached from it through Children, and each
            // sub-block's first Dependency requires this block to be valid.
            var BSetAdjustR0 = new CSetAdjust { Name = "SetAdjustR0", UniqueName = "SetAdjustR0" }; 
           
            // The packet-number selector. It is a child of the root beside the four sub-blocks,
            // and each sub-block's second Dependency compares its ValueTyped with a different
            // PacketAdjustId member. Its UniqueName ends in R0, which ItemPacketNr relies on.
            var PacketNrR0 = new Item<PacketAdjustId>(BSetAdjustR0) { UniqueName = "PacketNrR0", Name = "PacketNr" }; PacketNrR0.ValueIsWritable = true; PacketNrR0.IsSerializable = true;
               
            // General sub-block. Its fourteen scalar items are created next and linked further
            // down, in the same order.
            var BGeneralR0 = new CGeneral { Name = "GeneralR0", UniqueName = "GeneralR0" };  
           
            // Each scalar item gets UniqueName equal to its Name plus R0. The CGeneral accessors
            // depend on this suffix: a UniqueName equal to the bare Name would contain no 'R' and
            // would never be found.
            var AR0 = new Item<double>(BGeneralR0) { UniqueName = "AR0", Name = "A" }; AR0.ValueIsWritable = true; AR0.IsSerializable = true;
            var BR0 = new Item<double>(BGeneralR0) { UniqueName = "BR0", Name = "B" }; BR0.ValueIsWritable = true; BR0.IsSerializable = true;
            var CR0 = new Item<double>(BGeneralR0) { UniqueName = "CR0", Name = "C" }; CR0.ValueIsWritable = true; CR0.IsSerializable = true;
            var DR0 = new Item<double>(BGeneralR0) { UniqueName = "DR0", Name = "D" }; DR0.ValueIsWritable = true; DR0.IsSerializable = true;
            var Alpha0R0 = new Item<double>(BGeneralR0) { UniqueName = "Alpha0R0", Name = "Alpha0" }; Alpha0R0.ValueIsWritable = true; Alpha0R0.IsSerializable = true;
            var AlphaGainR0 = new Item<double>(BGeneralR0) { UniqueName = "AlphaGainR0", Name = "AlphaGain" }; AlphaGainR0.ValueIsWritable = true; AlphaGainR0.IsSerializable = true;
            var Beta0R0 = new Item<double>(BGeneralR0) { UniqueName = "Beta0R0", Name = "Beta0" }; Beta0R0.ValueIsWritable = true; Beta0R0.IsSerializable = true;
            var GammaXZR0 = new Item<double>(BGeneralR0) { UniqueName = "GammaXZR0", Name = "GammaXZ" }; GammaXZR0.ValueIsWritable = true; GammaXZR0.IsSerializable = true;
            var GammaYZR0 = new Item<double>(BGeneralR0) { UniqueName = "GammaYZR0", Name = "GammaYZ" }; GammaYZR0.ValueIsWritable = true; GammaYZR0.IsSerializable = true;
            // Created as Item<uint> because ItemPendelSerialNr casts to uint; changing one without
            // the other breaks that accessor's cast.
            var PendelSerialNrR0 = new Item<uint>(BGeneralR0) { UniqueName = "PendelSerialNrR0", Name = "PendelSerialNr" }; PendelSerialNrR0.ValueIsWritable = true; PendelSerialNrR0.IsSerializable = true;
            // RangeMeasurementR0 begins with an uppercase R, and the accessor still finds it
            // because the last 'R' is the one before 0.
            var RangeMeasurementR0 = new Item<double>(BGeneralR0) { UniqueName = "RangeMeasurementR0", Name = "RangeMeasurement" }; RangeMeasurementR0.ValueIsWritable = true; RangeMeasurementR0.IsSerializable = true;
            // The date is stored as three ushort items rather than one value, matching the three
            // ushort accessors in CGeneral.
            var DateCalibrationYearR0 = new Item<ushort>(BGeneralR0) { UniqueName = "DateCalibrationYearR0", Name = "DateCalibrationYear" }; DateCalibrationYearR0.ValueIsWritable = true; DateCalibrationYearR0.IsSerializable = true;
            var DateCalibrationMonthR0 = new Item<ushort>(BGeneralR0) { UniqueName = "DateCalibrationMonthR0", Name = "DateCalibrationMonth" }; DateCalibrationMonthR0.ValueIsWritable = true; DateCalibrationMonthR0.IsSerializable = true;
            var DateCalibrationDayR0 = new Item<ushort>(BGeneralR0) { UniqueName = "DateCalibrationDayR0", Name = "DateCalibrationDay" }; DateCalibrationDayR0.ValueIsWritable = true; DateCalibrationDayR0.IsSerializable = true;
           
            // AbsEncoder sub-block. It holds one counter and 15 angle rows, R0 to R14.
            var BAbsEncoderR0 = new CAbsEncoder { Name = "AbsEncoderR0", UniqueName = "AbsEncoderR0" }; 
           
            // Counter of angle rows in use. It starts at 0, so no row's multiplicity condition
            // holds until an angle item changes or the counter is set. Unlike the data items it
            // has IsSerializable = false, and its GuiLevel is Specialist.
            var BAngleListMultiplicity = new Item<int>(BAbsEncoderR0) { UniqueName = "AngleListMultiplicity", Name = "AngleListMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
           
            // Row 0 of 15. All rows are built the same way; only the index in their names and in
            // their multiplicity threshold changes.
            var BAngleListR0 = new CAngleList { Name = "AngleListR0", UniqueName = "AngleListR0" };
           
            // The two items of each row share Name across rows (AngleRad, AngleVolt), and only
            // UniqueName carries the row suffix.
            var AngleRadR0 = new Item<double>(BAngleListR0) { UniqueName = "AngleRadR0", Name = "AngleRad" }; AngleRadR0.ValueIsWritable = true; AngleRadR0.IsSerializable = true;
            var AngleVoltR0 = new Item<double>(BAngleListR0) { UniqueName = "AngleVoltR0", Name = "AngleVolt" }; AngleVoltR0.ValueIsWritable = true; AngleVoltR0.IsSerializable = true;
           
            var BAngleListR1 = new CAngleList { Name = "AngleListR1", UniqueName = "AngleListR1" };
           
            var AngleRadR1 = new Item<double>(BAngleListR1) { UniqueName = "AngleRadR1", Name = "AngleRad" }; AngleRadR1.ValueIsWritable = true; AngleRadR1.IsSerializable = true;
            var AngleVoltR1 = new Item<double>(BAngleListR1) { UniqueName = "AngleVoltR1", Name = "AngleVolt" }; AngleVoltR1.ValueIsWritable = true; AngleVoltR1.IsSerializable = true;
           
            var BAngleListR2 = new CAngleList { Name = "AngleListR2", UniqueName = "AngleListR2" };
           
            var AngleRadR2 = new Item<double>(BAngleListR2) { UniqueName = "AngleRadR2", Name = "AngleRad" }; AngleRadR2.ValueIsWritable = true; AngleRadR2.IsSerializable = true;
            var AngleVoltR2 = new Item<double>(BAngleListR2) { UniqueName = "AngleVoltR2", Name = "AngleVolt" }; AngleVoltR2.ValueIsWritable = true; AngleVoltR2.IsSerializable = true;
           
            var BAngleListR3 = new CAngleList { Name = "AngleListR3", UniqueName = "AngleListR3" };
           
            var AngleRadR3 = new Item<double>(BAngleListR3) { UniqueName = "AngleRadR3", Name = "AngleRad" }; AngleRadR3.ValueIsWritable = true; AngleRadR3.IsSerializable = true;
            var AngleVoltR3 = new Item<double>(BAngleListR3) { UniqueName = "AngleVoltR3", Name = "AngleVolt" }; AngleVoltR3.ValueIsWritable = true; AngleVoltR3.IsSerializable = true;
           
            var BAngleListR4 = new CAngleList { Name = "AngleListR4", UniqueName = "AngleListR4" };
           
            var AngleRadR4 = new Item<double>(BAngleListR4) { UniqueName = "AngleRadR4", Name = "AngleRad" }; AngleRadR4.ValueIsWritable = true; AngleRadR4.IsSerializable = true;
            var AngleVoltR4 = new Item<double>(BAngleListR4) { UniqueName = "AngleVoltR4", Name = "AngleVolt" }; AngleVoltR4.ValueIsWritable = true; AngleVoltR4.IsSerializable = true;
           
            var BAngleListR5 = new CAngleList { Name = "AngleListR5", UniqueName = "AngleListR5" };
           
            var AngleRadR5 = new Item<double>(BAngleListR5) { UniqueName = "AngleRadR5", Name = "AngleRad" }; AngleRadR5.ValueIsWritable = true; AngleRadR5.IsSerializable = true;
            var AngleVoltR5 = new Item<double>(BAngleListR5) { UniqueName = "AngleVoltR5", Name = "AngleVolt" }; AngleVoltR5.ValueIsWritable = true; AngleVoltR5.IsSerializable = true;
           
            var BAngleListR6 = new CAngleList { Name = "AngleListR6", UniqueName = "AngleListR6" };
           
            var AngleRadR6 = new Item<double>(BAngleListR6) { UniqueName = "AngleRadR6", Name = "AngleRad" }; AngleRadR6.ValueIsWritable = true; AngleRadR6.IsSerializable = true;
            var AngleVoltR6 = new Item<double>(BAngleListR6) { UniqueName = "AngleVoltR6", Name = "AngleVolt" }; AngleVoltR6.ValueIsWritable = true; AngleVoltR6.IsSerializable = true;
           
            var BAngleListR7 = new CAngleList { Name = "AngleListR7", UniqueName = "AngleListR7" };
           
            var AngleRadR7 = new Item<double>(BAngleListR7) { UniqueName = "AngleRadR7", Name = "AngleRad" }; AngleRadR7.ValueIsWritable = true; AngleRadR7.IsSerializable = true;
            var AngleVoltR7 = new Item<double>(BAngleListR7) { UniqueName = "AngleVoltR7", Name = "AngleVolt" }; AngleVoltR7.ValueIsWritable = true; AngleVoltR7.IsSerializable = true;
           
            var BAngleListR8 = new CAngleList { Name = "AngleListR8", UniqueName = "AngleListR8" };
           
            var AngleRadR8 = new Item<double>(BAngleListR8) { UniqueName = "AngleRadR8", Name = "AngleRad" }; AngleRadR8.ValueIsWritable = true; AngleRadR8.IsSerializable = true;
            var AngleVoltR8 = new Item<double>(BAngleListR8) { UniqueName = "AngleVoltR8", Name = "AngleVolt" }; AngleVoltR8.ValueIsWritable = true; AngleVoltR8.IsSerializable = true;
           
            var BAngleListR9 = new CAngleList { Name = "AngleListR9", UniqueName = "AngleListR9" };
           
            var AngleRadR9 = new Item<double>(BAngleListR9) { UniqueName = "AngleRadR9", Name = "AngleRad" }; AngleRadR9.ValueIsWritable = true; AngleRadR9.IsSerializable = true;
            var AngleVoltR9 = new Item<double>(BAngleListR9) { UniqueName = "AngleVoltR9", Name = "AngleVolt" }; AngleVoltR9.ValueIsWritable = true; AngleVoltR9.IsSerializable = true;
           
            // In row R10 the suffix has two digits. LastIndexOf('R') still lands on the R before
            // 10, so the accessor sees AngleRad and AngleVolt as it does for single-digit rows.
            var BAngleListR10 = new CAngleList { Name = "AngleListR10", UniqueName = "AngleListR10" };
           
            var AngleRadR10 = new Item<double>(BAngleListR10) { UniqueName = "AngleRadR10", Name = "AngleRad" }; AngleRadR10.ValueIsWritable = true; AngleRadR10.IsSerializable = true;
            var AngleVoltR10 = new Item<double>(BAngleListR10) { UniqueName = "AngleVoltR10", Name = "AngleVolt" }; AngleVoltR10.ValueIsWritable = true; AngleVoltR10.IsSerializable = true;
           
            var BAngleListR11 = new CAngleList { Name = "AngleListR11", UniqueName = "AngleListR11" };
           
            var AngleRadR11 = new Item<double>(BAngleListR11) { UniqueName = "AngleRadR11", Name = "AngleRad" }; AngleRadR11.ValueIsWritable = true; AngleRadR11.IsSerializable = true;
            var AngleVoltR11 = new Item<double>(BAngleListR11) { UniqueName = "AngleVoltR11", Name = "AngleVolt" }; AngleVoltR11.ValueIsWritable = true; AngleVoltR11.IsSerializable = true;
           
            var BAngleListR12 = new CAngleList { Name = "AngleListR12", UniqueName = "AngleListR12" };
           
            var AngleRadR12 = new Item<double>(BAngleListR12) { UniqueName = "AngleRadR12", Name = "AngleRad" }; AngleRadR12.ValueIsWritable = true; AngleRadR12.IsSerializable = true;
            var AngleVoltR12 = new Item<double>(BAngleListR12) { UniqueName = "AngleVoltR12", Name = "AngleVolt" }; AngleVoltR12.ValueIsWritable = true; AngleVoltR12.IsSerializable = true;
           
            var BAngleListR13 = new CAngleList { Name = "AngleListR13", UniqueName = "AngleListR13" };
           
            var AngleRadR13 = new Item<double>(BAngleListR13) { UniqueName = "AngleRadR13", Name = "AngleRad" }; AngleRadR13.ValueIsWritable = true; AngleRadR13.IsSerializable = true;
            var AngleVoltR13 = new Item<double>(BAngleListR13) { UniqueName = "AngleVoltR13", Name = "AngleVolt" }; AngleVoltR13.ValueIsWritable = true; AngleVoltR13.IsSerializable = true;
           
            // Last angle row. Adding a row means creating its block and two items here, adding the
            // block to BAbsEncoderR0.Children, and wiring its validity dependency, multiplicity
            // threshold and two handlers with the next index.
            var BAngleListR14 = new CAngleList { Name = "AngleListR14", UniqueName = "AngleListR14" };
           
            var AngleRadR14 = new Item<double>(BAngleListR14) { UniqueName = "AngleRadR14", Name = "AngleRad" }; AngleRadR14.ValueIsWritable = true; AngleRadR14.IsSerializable = true;
            var AngleVoltR14 = new Item<double>(BAngleListR14) { UniqueName = "AngleVoltR14", Name = "AngleVolt" }; AngleVoltR14.ValueIsWritable = true; AngleVoltR14.IsSerializable = true;
           

            // Temperature1 sub-block. It holds a reference temperature, a counter and 10 rows.
            var BTemperature1R0 = new CTemperature1 { Name = "Temperature1R0", UniqueName = "Temperature1R0" };
           
            // ReferenceTemperature is a direct child of the block, so it does not depend on the
            // row counter.
            var ReferenceTemperatureR0 = new Item<double>(BTemperature1R0) { UniqueName = "ReferenceTemperatureR0", Name = "ReferenceTemperature" }; ReferenceTemperatureR0.ValueIsWritable = true; ReferenceTemperatureR0.IsSerializable = true;
            // Counter for the Temperature1 rows. It starts at 0 and is not serializable, like the
            // angle counter.
            var BTemperatureList1Multiplicity = new Item<int>(BTemperature1R0) { UniqueName = "TemperatureList1Multiplicity", Name = "TemperatureList1Multiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
           
            // Row 0 of 10, with three items: Temperature1, Gain1 and Sensitivity1.
            var BTemperatureList1R0 = new CTemperatureList1 { Name = "TemperatureList1R0", UniqueName = "TemperatureList1R0" };
           
            var Temperature1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Temperature1R0", Name = "Temperature1" }; Temperature1R0.ValueIsWritable = true; Temperature1R0.IsSerializable = true;
            var Gain1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Gain1R0", Name = "Gain1" }; Gain1R0.ValueIsWritable = true; Gain1R0.IsSerializable = true;
            var Sensitivity1R0 = new Item<double>(BTemperatureList1R0) { UniqueName = "Sensitivity1R0", Name = "Sensitivity1" }; Sensitivity1R0.ValueIsWritable = true; Sensitivity1R0.IsSerializable = true;
           
            var BTemperatureList1R1 = new CTemperatureList1 { Name = "TemperatureList1R1", UniqueName = "TemperatureList1R1" };
           
            var Temperature1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Temperature1R1", Name = "Temperature1" }; Temperature1R1.ValueIsWritable = true; Temperature1R1.IsSerializable = true;
            var Gain1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Gain1R1", Name = "Gain1" }; Gain1R1.ValueIsWritable = true; Gain1R1.IsSerializable = true;
            var Sensitivity1R1 = new Item<double>(BTemperatureList1R1) { UniqueName = "Sensitivity1R1", Name = "Sensitivity1" }; Sensitivity1R1.ValueIsWritable = true; Sensitivity1R1.IsSerializable = true;
           
            var BTemperatureList1R2 = new CTemperatureList1 { Name = "TemperatureList1R2", UniqueName = "TemperatureList1R2" };
           
            var Temperature1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Temperature1R2", Name = "Temperature1" }; Temperature1R2.ValueIsWritable = true; Temperature1R2.IsSerializable = true;
            var Gain1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Gain1R2", Name = "Gain1" }; Gain1R2.ValueIsWritable = true; Gain1R2.IsSerializable = true;
            var Sensitivity1R2 = new Item<double>(BTemperatureList1R2) { UniqueName = "Sensitivity1R2", Name = "Sensitivity1" }; Sensitivity1R2.ValueIsWritable = true; Sensitivity1R2.IsSerializable = true;
           
            var BTemperatureList1R3 = new CTemperatureList1 { Name = "TemperatureList1R3", UniqueName = "TemperatureList1R3" };
           
            var Temperature1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Temperature1R3", Name = "Temperature1" }; Temperature1R3.ValueIsWritable = true; Temperature1R3.IsSerializable = true;
            var Gain1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Gain1R3", Name = "Gain1" }; Gain1R3.ValueIsWritable = true; Gain1R3.IsSerializable = true;
            var Sensitivity1R3 = new Item<double>(BTemperatureList1R3) { UniqueName = "Sensitivity1R3", Name = "Sensitivity1" }; Sensitivity1R3.ValueIsWritable = true; Sensitivity1R3.IsSerializable = true;
           
            var BTemperatureList1R4 = new CTemperatureList1 { Name = "TemperatureList1R4", UniqueName = "TemperatureList1R4" };
           
            var Temperature1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Temperature1R4", Name = "Temperature1" }; Temperature1R4.ValueIsWritable = true; Temperature1R4.IsSerializable = true;
            var Gain1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Gain1R4", Name = "Gain1" }; Gain1R4.ValueIsWritable = true; Gain1R4.IsSerializable = true;
            var Sensitivity1R4 = new Item<double>(BTemperatureList1R4) { UniqueName = "Sensitivity1R4", Name = "Sensitivity1" }; Sensitivity1R4.ValueIsWritable = true; Sensitivity1R4.IsSerializable = true;
           
            var BTemperatureList1R5 = new CTemperatureList1 { Name = "TemperatureList1R5", UniqueName = "TemperatureList1R5" };
           
            var Temperature1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Temperature1R5", Name = "Temperature1" }; Temperature1R5.ValueIsWritable = true; Temperature1R5.IsSerializable = true;
            var Gain1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Gain1R5", Name = "Gain1" }; Gain1R5.ValueIsWritable = true; Gain1R5.IsSerializable = true;
            var Sensitivity1R5 = new Item<double>(BTemperatureList1R5) { UniqueName = "Sensitivity1R5", Name = "Sensitivity1" }; Sensitivity1R5.ValueIsWritable = true; Sensitivity1R5.IsSerializable = true;
           
            var BTemperatureList1R6 = new CTemperatureList1 { Name = "TemperatureList1R6", UniqueName = "TemperatureList1R6" };
           
            var Temperature1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Temperature1R6", Name = "Temperature1" }; Temperature1R6.ValueIsWritable = true; Temperature1R6.IsSerializable = true;
            var Gain1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Gain1R6", Name = "Gain1" }; Gain1R6.ValueIsWritable = true; Gain1R6.IsSerializable = true;
            var Sensitivity1R6 = new Item<double>(BTemperatureList1R6) { UniqueName = "Sensitivity1R6", Name = "Sensitivity1" }; Sensitivity1R6.ValueIsWritable = true; Sensitivity1R6.IsSerializable = true;
           
            var BTemperatureList1R7 = new CTemperatureList1 { Name = "TemperatureList1R7", UniqueName = "TemperatureList1R7" };
           
            var Temperature1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Temperature1R7", Name = "Temperature1" }; Temperature1R7.ValueIsWritable = true; Temperature1R7.IsSerializable = true;
            var Gain1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Gain1R7", Name = "Gain1" }; Gain1R7.ValueIsWritable = true; Gain1R7.IsSerializable = true;
            var Sensitivity1R7 = new Item<double>(BTemperatureList1R7) { UniqueName = "Sensitivity1R7", Name = "Sensitivity1" }; Sensitivity1R7.ValueIsWritable = true; Sensitivity1R7.IsSerializable = true;
           
            var BTemperatureList1R8 = new CTemperatureList1 { Name = "TemperatureList1R8", UniqueName = "TemperatureList1R8" };
           
            var Temperature1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Temperature1R8", Name = "Temperature1" }; Temperature1R8.ValueIsWritable = true; Temperature1R8.IsSerializable = true;
            var Gain1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Gain1R8", Name = "Gain1" }; Gain1R8.ValueIsWritable = true; Gain1R8.IsSerializable = true;
            var Sensitivity1R8 = new Item<double>(BTemperatureList1R8) { UniqueName = "Sensitivity1R8", Name = "Sensitivity1" }; Sensitivity1R8.ValueIsWritable = true; Sensitivity1R8.IsSerializable = true;
           
            // Last Temperature1 row. Its handlers further down lift the counter to at least 10.
            var BTemperatureList1R9 = new CTemperatureList1 { Name = "TemperatureList1R9", UniqueName = "TemperatureList1R9" };
           
            var Temperature1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Temperature1R9", Name = "Temperature1" }; Temperature1R9.ValueIsWritable = true; Temperature1R9.IsSerializable = true;
            var Gain1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Gain1R9", Name = "Gain1" }; Gain1R9.ValueIsWritable = true; Gain1R9.IsSerializable = true;
            var Sensitivity1R9 = new Item<double>(BTemperatureList1R9) { UniqueName = "Sensitivity1R9", Name = "Sensitivity1" }; Sensitivity1R9.ValueIsWritable = true; Sensitivity1R9.IsSerializable = true;
           

            // Temperature2 sub-block. It has the same row layout as Temperature1 but no reference
            // item.
            var BTemperature2R0 = new CTemperature2 { Name = "Temperature2R0", UniqueName = "Temperature2R0" };
           
            // Counter for the Temperature2 rows. It is independent of the Temperature1 counter, so
            // editing one table never changes the other's count.
            var BTemperatureList2Multiplicity = new Item<int>(BTemperature2R0) { UniqueName = "TemperatureList2Multiplicity", Name = "TemperatureList2Multiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
           
            // Row 0 of 10 in the second temperature table.
            var BTemperatureList2R0 = new CTemperatureList2 { Name = "TemperatureList2R0", UniqueName = "TemperatureList2R0" };
           
            var Temperature2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Temperature2R0", Name = "Temperature2" }; Temperature2R0.ValueIsWritable = true; Temperature2R0.IsSerializable = true;
            var Gain2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Gain2R0", Name = "Gain2" }; Gain2R0.ValueIsWritable = true; Gain2R0.IsSerializable = true;
            var Sensitivity2R0 = new Item<double>(BTemperatureList2R0) { UniqueName = "Sensitivity2R0", Name = "Sensitivity2" }; Sensitivity2R0.ValueIsWritable = true; Sensitivity2R0.IsSerializable = true;
           
            var BTemperatureList2R1 = new CTemperatureList2 { Name = "TemperatureList2R1", UniqueName = "TemperatureList2R1" };
           
            var Temperature2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Temperature2R1", Name = "Temperature2" }; Temperature2R1.ValueIsWritable = true; Temperature2R1.IsSerializable = true;
            var Gain2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Gain2R1", Name = "Gain2" }; Gain2R1.ValueIsWritable = true; Gain2R1.IsSerializable = true;
            var Sensitivity2R1 = new Item<double>(BTemperatureList2R1) { UniqueName = "Sensitivity2R1", Name = "Sensitivity2" }; Sensitivity2R1.ValueIsWritable = true; Sensitivity2R1.IsSerializable = true;
           
            var BTemperatureList2R2 = new CTemperatureList2 { Name = "TemperatureList2R2", UniqueName = "TemperatureList2R2" };
           
            var Temperature2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Temperature2R2", Name = "Temperature2" }; Temperature2R2.ValueIsWritable = true; Temperature2R2.IsSerializable = true;
            var Gain2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Gain2R2", Name = "Gain2" }; Gain2R2.ValueIsWritable = true; Gain2R2.IsSerializable = true;
            var Sensitivity2R2 = new Item<double>(BTemperatureList2R2) { UniqueName = "Sensitivity2R2", Name = "Sensitivity2" }; Sensitivity2R2.ValueIsWritable = true; Sensitivity2R2.IsSerializable = true;
           
            var BTemperatureList2R3 = new CTemperatureList2 { Name = "TemperatureList2R3", UniqueName = "TemperatureList2R3" };
           
            var Temperature2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Temperature2R3", Name = "Temperature2" }; Temperature2R3.ValueIsWritable = true; Temperature2R3.IsSerializable = true;
            var Gain2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Gain2R3", Name = "Gain2" }; Gain2R3.ValueIsWritable = true; Gain2R3.IsSerializable = true;
            var Sensitivity2R3 = new Item<double>(BTemperatureList2R3) { UniqueName = "Sensitivity2R3", Name = "Sensitivity2" }; Sensitivity2R3.ValueIsWritable = true; Sensitivity2R3.IsSerializable = true;
           
            var BTemperatureList2R4 = new CTemperatureList2 { Name = "TemperatureList2R4", UniqueName = "TemperatureList2R4" };
           
            var Temperature2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Temperature2R4", Name = "Temperature2" }; Temperature2R4.ValueIsWritable = true; Temperature2R4.IsSerializable = true;
            var Gain2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Gain2R4", Name = "Gain2" }; Gain2R4.ValueIsWritable = true; Gain2R4.IsSerializable = true;
            var Sensitivity2R4 = new Item<double>(BTemperatureList2R4) { UniqueName = "Sensitivity2R4", Name = "Sensitivity2" }; Sensitivity2R4.ValueIsWritable = true; Sensitivity2R4.IsSerializable = true;
           
            var BTemperatureList2R5 = new CTemperatureList2 { Name = "TemperatureList2R5", UniqueName = "TemperatureList2R5" };
           
            var Temperature2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Temperature2R5", Name = "Temperature2" }; Temperature2R5.ValueIsWritable = true; Temperature2R5.IsSerializable = true;
            var Gain2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Gain2R5", Name = "Gain2" }; Gain2R5.ValueIsWritable = true; Gain2R5.IsSerializable = true;
            var Sensitivity2R5 = new Item<double>(BTemperatureList2R5) { UniqueName = "Sensitivity2R5", Name = "Sensitivity2" }; Sensitivity2R5.ValueIsWritable = true; Sensitivity2R5.IsSerializable = true;
           
            var BTemperatureList2R6 = new CTemperatureList2 { Name = "TemperatureList2R6", UniqueName = "TemperatureList2R6" };
           
            var Temperature2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Temperature2R6", Name = "Temperature2" }; Temperature2R6.ValueIsWritable = true; Temperature2R6.IsSerializable = true;
            var Gain2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Gain2R6", Name = "Gain2" }; Gain2R6.ValueIsWritable = true; Gain2R6.IsSerializable = true;
            var Sensitivity2R6 = new Item<double>(BTemperatureList2R6) { UniqueName = "Sensitivity2R6", Name = "Sensitivity2" }; Sensitivity2R6.ValueIsWritable = true; Sensitivity2R6.IsSerializable = true;
           
            var BTemperatureList2R7 = new CTemperatureList2 { Name = "TemperatureList2R7", UniqueName = "TemperatureList2R7" };
           
            var Temperature2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Temperature2R7", Name = "Temperature2" }; Temperature2R7.ValueIsWritable = true; Temperature2R7.IsSerializable = true;
            var Gain2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Gain2R7", Name = "Gain2" }; Gain2R7.ValueIsWritable = true; Gain2R7.IsSerializable = true;
            var Sensitivity2R7 = new Item<double>(BTemperatureList2R7) { UniqueName = "Sensitivity2R7", Name = "Sensitivity2" }; Sensitivity2R7.ValueIsWritable = true; Sensitivity2R7.IsSerializable = true;
           
            var BTemperatureList2R8 = new CTemperatureList2 { Name = "TemperatureList2R8", UniqueName = "TemperatureList2R8" };
           
            var Temperature2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Temperature2R8", Name = "Temperature2" }; Temperature2R8.ValueIsWritable = true; Temperature2R8.IsSerializable = true;
            var Gain2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Gain2R8", Name = "Gain2" }; Gain2R8.ValueIsWritable = true; Gain2R8.IsSerializable = true;
            var Sensitivity2R8 = new Item<double>(BTemperatureList2R8) { UniqueName = "Sensitivity2R8", Name = "Sensitivity2" }; Sensitivity2R8.ValueIsWritable = true; Sensitivity2R8.IsSerializable = true;
           
            // Last Temperature2 row, index 9, so its handlers raise the counter to at least 10.
            var BTemperatureList2R9 = new CTemperatureList2 { Name = "TemperatureList2R9", UniqueName = "TemperatureList2R9" };
           
            var Temperature2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Temperature2R9", Name = "Temperature2" }; Temperature2R9.ValueIsWritable = true; Temperature2R9.IsSerializable = true;
            var Gain2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Gain2R9", Name = "Gain2" }; Gain2R9.ValueIsWritable = true; Gain2R9.IsSerializable = true;
            var Sensitivity2R9 = new Item<double>(BTemperatureList2R9) { UniqueName = "Sensitivity2R9", Name = "Sensitivity2" }; Sensitivity2R9.ValueIsWritable = true; Sensitivity2R9.IsSerializable = true;
           
            // Root children in order: the packet number first, then the four sub-blocks whose
            // conditions read it.
            BSetAdjustR0.Children.Add(PacketNrR0);
            BSetAdjustR0.Children.Add(BGeneralR0);
            BSetAdjustR0.Children.Add(BAbsEncoderR0);
            BSetAdjustR0.Children.Add(BTemperature1R0);
            BSetAdjustR0.Children.Add(BTemperature2R0);
            // General has two conditions: the root must be valid, and the packet number must equal
            // PacketAdjustId.General. The conditions are lambdas over the local variables, so they
            // read the current state each time they are evaluated, not the values at construction.
            BGeneralR0.Dependencies.Add(new Dependency { Item = BSetAdjustR0, Condition = () => BSetAdjustR0.IsValid });
            // The other three sub-blocks use the same test with AbsEnc, Temperature1 and
            // Temperature2. Changing the packet number therefore changes which sub-block's packet
            // condition holds.
            BGeneralR0.Dependencies.Add(new Dependency { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.General });
            // The fourteen General items are added in the order they were declared above.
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
            // AbsEncoder gets the same two-part gate as General: root validity, and the packet
            // number equal to AbsEnc.
            BAbsEncoderR0.Dependencies.Add(new Dependency { Item = BSetAdjustR0, Condition = () => BSetAdjustR0.IsValid });
            BAbsEncoderR0.Dependencies.Add(new Dependency { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.AbsEnc });
            // The counter is added as a child before the rows, as it is in both temperature
            // blocks.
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
            // Each row has a plain Dependency on its parent block's validity, separate from
            // DependencyMultiplicity, which ties the row to the counter.
            BAngleListR0.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            // Row 0's threshold: 0 < counter holds once the counter is at least 1. Row k uses k <
            // counter, so with a counter of 4, rows 0 to 3 qualify and row 4 does not.
            BAngleListR0.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 0 < (int) BAngleListMultiplicity.Value };
            // When AngleRadR0 raises PropertyChanged for Value, the counter becomes at least 1.
            // Math.Max makes sure this never lowers it: with the counter at 5, the handler writes
            // 5 back. Notifications for any other property name are ignored.
            AngleRadR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(1, (int) BAngleListMultiplicity.Value); };
            // The Volt item of the same row has an identical handler, so a change to either item
            // of a row brings that row into range.
            AngleVoltR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(1, (int) BAngleListMultiplicity.Value); };
            BAngleListR0.Children.Add(AngleRadR0);
            BAngleListR0.Children.Add(AngleVoltR0);
            BAngleListR1.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR1.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 1 < (int) BAngleListMultiplicity.Value };
            // Row 1's handlers lift the counter to at least 2, one more than the row index.
            // Editing row k therefore brings rows 0 to k into range. For example, editing only row
            // 1 from a counter of 0 gives 2, which also satisfies row 0 (0 < 2).
            AngleRadR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(2, (int) BAngleListMultiplicity.Value); };
            AngleVoltR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(2, (int) BAngleListMultiplicity.Value); };
            BAngleListR1.Children.Add(AngleRadR1);
            BAngleListR1.Children.Add(AngleVoltR1);
            BAngleListR2.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            // From here on each row repeats the pattern with its own index: threshold k < counter,
            // and handlers writing at least k + 1.
            BAngleListR2.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 2 < (int) BAngleListMultiplicity.Value };
            AngleRadR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(3, (int) BAngleListMultiplicity.Value); };
            AngleVoltR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(3, (int) BAngleListMultiplicity.Value); };
            BAngleListR2.Children.Add(AngleRadR2);
            BAngleListR2.Children.Add(AngleVoltR2);
            BAngleListR3.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR3.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 3 < (int) BAngleListMultiplicity.Value };
            AngleRadR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(4, (int) BAngleListMultiplicity.Value); };
            AngleVoltR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(4, (int) BAngleListMultiplicity.Value); };
            BAngleListR3.Children.Add(AngleRadR3);
            BAngleListR3.Children.Add(AngleVoltR3);
            BAngleListR4.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR4.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 4 < (int) BAngleListMultiplicity.Value };
            AngleRadR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(5, (int) BAngleListMultiplicity.Value); };
            AngleVoltR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(5, (int) BAngleListMultiplicity.Value); };
            BAngleListR4.Children.Add(AngleRadR4);
            BAngleListR4.Children.Add(AngleVoltR4);
            BAngleListR5.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            // Row 5: its condition needs a counter above 5, and its handlers write at least 6.
            // Editing AngleVoltR5 after row 8 has been edited leaves the counter at 9.
            BAngleListR5.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 5 < (int) BAngleListMultiplicity.Value };
            AngleRadR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(6, (int) BAngleListMultiplicity.Value); };
            AngleVoltR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(6, (int) BAngleListMultiplicity.Value); };
            BAngleListR5.Children.Add(AngleRadR5);
            BAngleListR5.Children.Add(AngleVoltR5);
            BAngleListR6.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR6.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 6 < (int) BAngleListMultiplicity.Value };
            AngleRadR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(7, (int) BAngleListMultiplicity.Value); };
            AngleVoltR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(7, (int) BAngleListMultiplicity.Value); };
            BAngleListR6.Children.Add(AngleRadR6);
            BAngleListR6.Children.Add(AngleVoltR6);
            BAngleListR7.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR7.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 7 < (int) BAngleListMultiplicity.Value };
            AngleRadR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(8, (int) BAngleListMultiplicity.Value); };
            AngleVoltR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(8, (int) BAngleListMultiplicity.Value); };
            BAngleListR7.Children.Add(AngleRadR7);
            BAngleListR7.Children.Add(AngleVoltR7);
            BAngleListR8.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR8.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 8 < (int) BAngleListMultiplicity.Value };
            AngleRadR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(9, (int) BAngleListMultiplicity.Value); };
            AngleVoltR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(9, (int) BAngleListMultiplicity.Value); };
            BAngleListR8.Children.Add(AngleRadR8);
            BAngleListR8.Children.Add(AngleVoltR8);
            BAngleListR9.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR9.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 9 < (int) BAngleListMultiplicity.Value };
            AngleRadR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(10, (int) BAngleListMultiplicity.Value); };
            AngleVoltR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(10, (int) BAngleListMultiplicity.Value); };
            BAngleListR9.Children.Add(AngleRadR9);
            BAngleListR9.Children.Add(AngleVoltR9);
            BAngleListR10.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            // Row 10 needs a counter of 11 or more. The handlers below write at least 11, matching
            // that condition.
            BAngleListR10.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 10 < (int) BAngleListMultiplicity.Value };
            AngleRadR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(11, (int) BAngleListMultiplicity.Value); };
            AngleVoltR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(11, (int) BAngleListMultiplicity.Value); };
            BAngleListR10.Children.Add(AngleRadR10);
            BAngleListR10.Children.Add(AngleVoltR10);
            BAngleListR11.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR11.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 11 < (int) BAngleListMultiplicity.Value };
            AngleRadR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(12, (int) BAngleListMultiplicity.Value); };
            AngleVoltR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(12, (int) BAngleListMultiplicity.Value); };
            BAngleListR11.Children.Add(AngleRadR11);
            BAngleListR11.Children.Add(AngleVoltR11);
            BAngleListR12.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR12.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 12 < (int) BAngleListMultiplicity.Value };
            AngleRadR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(13, (int) BAngleListMultiplicity.Value); };
            AngleVoltR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(13, (int) BAngleListMultiplicity.Value); };
            BAngleListR12.Children.Add(AngleRadR12);
            BAngleListR12.Children.Add(AngleVoltR12);
            BAngleListR13.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            BAngleListR13.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 13 < (int) BAngleListMultiplicity.Value };
            AngleRadR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(14, (int) BAngleListMultiplicity.Value); };
            AngleVoltR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(14, (int) BAngleListMultiplicity.Value); };
            BAngleListR13.Children.Add(AngleRadR13);
            BAngleListR13.Children.Add(AngleVoltR13);
            BAngleListR14.Dependencies.Add(new Dependency { Item = BAbsEncoderR0, Condition = () => BAbsEncoderR0.IsValid });
            // Row 14 is the last row. Its handlers can raise the counter to 15, the highest value
            // any angle handler produces, which equals the number of angle rows.
            BAngleListR14.DependencyMultiplicity = new Dependency { Item = BAngleListMultiplicity, Condition = () => 14 < (int) BAngleListMultiplicity.Value };
            AngleRadR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(15, (int) BAngleListMultiplicity.Value); };
            AngleVoltR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BAngleListMultiplicity.Value = Math.Max(15, (int) BAngleListMultiplicity.Value); };
            BAngleListR14.Children.Add(AngleRadR14);
            BAngleListR14.Children.Add(AngleVoltR14);
            // Temperature1 is gated like the other sub-blocks: root validity plus the packet
            // number equal to Temperature1.
            BTemperature1R0.Dependencies.Add(new Dependency { Item = BSetAdjustR0, Condition = () => BSetAdjustR0.IsValid });
            BTemperature1R0.Dependencies.Add(new Dependency { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.Temperature1 });
            // The reference item comes first, then the counter, then the 10 rows.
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
            // Row conditions use the validity of the Temperature1 block, not of the root, so a row
            // is gated both by its own block and by the counter.
            BTemperatureList1R0.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            // Row 0 of Temperature1 qualifies when the counter is at least 1 (0 < counter).
            BTemperatureList1R0.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 0 < (int) BTemperatureList1Multiplicity.Value };
            // Each Temperature1 row has three handlers, one per item, and any of them raises the
            // counter to at least the row index plus one. Editing Gain1R0 from a counter of 0 sets
            // it to 1.
            Temperature1R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(1, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(1, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(1, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R0.Children.Add(Temperature1R0);
            BTemperatureList1R0.Children.Add(Gain1R0);
            BTemperatureList1R0.Children.Add(Sensitivity1R0);
            BTemperatureList1R1.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            // Row 1 qualifies from a counter of 2. Its handlers write at least 2, so editing row 1
            // alone also brings row 0 into range.
            BTemperatureList1R1.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 1 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(2, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(2, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(2, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R1.Children.Add(Temperature1R1);
            BTemperatureList1R1.Children.Add(Gain1R1);
            BTemperatureList1R1.Children.Add(Sensitivity1R1);
            BTemperatureList1R2.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R2.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 2 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(3, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(3, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(3, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R2.Children.Add(Temperature1R2);
            BTemperatureList1R2.Children.Add(Gain1R2);
            BTemperatureList1R2.Children.Add(Sensitivity1R2);
            BTemperatureList1R3.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R3.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 3 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(4, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(4, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(4, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R3.Children.Add(Temperature1R3);
            BTemperatureList1R3.Children.Add(Gain1R3);
            BTemperatureList1R3.Children.Add(Sensitivity1R3);
            BTemperatureList1R4.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R4.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 4 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(5, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(5, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(5, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R4.Children.Add(Temperature1R4);
            BTemperatureList1R4.Children.Add(Gain1R4);
            BTemperatureList1R4.Children.Add(Sensitivity1R4);
            BTemperatureList1R5.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            // Row 5 qualifies when the counter is above 5. Editing Sensitivity1R5 with the counter
            // at 3 sets it to 6, bringing rows 3, 4 and 5 into range as well.
            BTemperatureList1R5.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 5 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(6, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(6, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(6, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R5.Children.Add(Temperature1R5);
            BTemperatureList1R5.Children.Add(Gain1R5);
            BTemperatureList1R5.Children.Add(Sensitivity1R5);
            BTemperatureList1R6.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R6.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 6 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(7, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(7, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(7, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R6.Children.Add(Temperature1R6);
            BTemperatureList1R6.Children.Add(Gain1R6);
            BTemperatureList1R6.Children.Add(Sensitivity1R6);
            BTemperatureList1R7.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R7.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 7 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(8, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(8, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(8, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R7.Children.Add(Temperature1R7);
            BTemperatureList1R7.Children.Add(Gain1R7);
            BTemperatureList1R7.Children.Add(Sensitivity1R7);
            BTemperatureList1R8.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            BTemperatureList1R8.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 8 < (int) BTemperatureList1Multiplicity.Value };
            Temperature1R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(9, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(9, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(9, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R8.Children.Add(Temperature1R8);
            BTemperatureList1R8.Children.Add(Gain1R8);
            BTemperatureList1R8.Children.Add(Sensitivity1R8);
            BTemperatureList1R9.Dependencies.Add(new Dependency { Item = BTemperature1R0, Condition = () => BTemperature1R0.IsValid });
            // Last Temperature1 row, which needs a counter of 10.
            BTemperatureList1R9.DependencyMultiplicity = new Dependency { Item = BTemperatureList1Multiplicity, Condition = () => 9 < (int) BTemperatureList1Multiplicity.Value };
            // The highest value these handlers write is 10, equal to the number of Temperature1
            // rows, so no row's condition is ever left out of reach.
            Temperature1R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(10, (int) BTemperatureList1Multiplicity.Value); };
            Gain1R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(10, (int) BTemperatureList1Multiplicity.Value); };
            Sensitivity1R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList1Multiplicity.Value = Math.Max(10, (int) BTemperatureList1Multiplicity.Value); };
            BTemperatureList1R9.Children.Add(Temperature1R9);
            BTemperatureList1R9.Children.Add(Gain1R9);
            BTemperatureList1R9.Children.Add(Sensitivity1R9);
            // Temperature2 is gated on root validity and on the packet number being equal to
            // Temperature2.
            BTemperature2R0.Dependencies.Add(new Dependency { Item = BSetAdjustR0, Condition = () => BSetAdjustR0.IsValid });
            BTemperature2R0.Dependencies.Add(new Dependency { Item = PacketNrR0, Condition = () => PacketNrR0.ValueTyped == PacketAdjustId.Temperature2 });
            // Unlike Temperature1, the first child here is the counter, since this block has no
            // reference item.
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
            // Temperature2 rows depend on BTemperature2R0's validity and on their own counter,
            // which is separate from the Temperature1 counter.
            BTemperatureList2R0.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R0.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 0 < (int) BTemperatureList2Multiplicity.Value };
            // These handlers write only to the Temperature2 counter, so editing this table leaves
            // the Temperature1 rows untouched.
            Temperature2R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(1, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(1, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(1, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R0.Children.Add(Temperature2R0);
            BTemperatureList2R0.Children.Add(Gain2R0);
            BTemperatureList2R0.Children.Add(Sensitivity2R0);
            BTemperatureList2R1.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R1.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 1 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(2, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(2, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(2, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R1.Children.Add(Temperature2R1);
            BTemperatureList2R1.Children.Add(Gain2R1);
            BTemperatureList2R1.Children.Add(Sensitivity2R1);
            BTemperatureList2R2.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            // Row 2 qualifies from a counter of 3. Editing Temperature2R2 with the counter at 1
            // raises it to 3.
            BTemperatureList2R2.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 2 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(3, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(3, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(3, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R2.Children.Add(Temperature2R2);
            BTemperatureList2R2.Children.Add(Gain2R2);
            BTemperatureList2R2.Children.Add(Sensitivity2R2);
            BTemperatureList2R3.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R3.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 3 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(4, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(4, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(4, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R3.Children.Add(Temperature2R3);
            BTemperatureList2R3.Children.Add(Gain2R3);
            BTemperatureList2R3.Children.Add(Sensitivity2R3);
            BTemperatureList2R4.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R4.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 4 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(5, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(5, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(5, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R4.Children.Add(Temperature2R4);
            BTemperatureList2R4.Children.Add(Gain2R4);
            BTemperatureList2R4.Children.Add(Sensitivity2R4);
            BTemperatureList2R5.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R5.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 5 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(6, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(6, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(6, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R5.Children.Add(Temperature2R5);
            BTemperatureList2R5.Children.Add(Gain2R5);
            BTemperatureList2R5.Children.Add(Sensitivity2R5);
            BTemperatureList2R6.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R6.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 6 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(7, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(7, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(7, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R6.Children.Add(Temperature2R6);
            BTemperatureList2R6.Children.Add(Gain2R6);
            BTemperatureList2R6.Children.Add(Sensitivity2R6);
            BTemperatureList2R7.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R7.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 7 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(8, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(8, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(8, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R7.Children.Add(Temperature2R7);
            BTemperatureList2R7.Children.Add(Gain2R7);
            BTemperatureList2R7.Children.Add(Sensitivity2R7);
            BTemperatureList2R8.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            BTemperatureList2R8.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 8 < (int) BTemperatureList2Multiplicity.Value };
            Temperature2R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(9, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(9, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(9, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R8.Children.Add(Temperature2R8);
            BTemperatureList2R8.Children.Add(Gain2R8);
            BTemperatureList2R8.Children.Add(Sensitivity2R8);
            BTemperatureList2R9.Dependencies.Add(new Dependency { Item = BTemperature2R0, Condition = () => BTemperature2R0.IsValid });
            // The final row needs a counter of 10.
            BTemperatureList2R9.DependencyMultiplicity = new Dependency { Item = BTemperatureList2Multiplicity, Condition = () => 9 < (int) BTemperatureList2Multiplicity.Value };
            // As in the other tables, the last row's handlers cap what they write at 10, equal to
            // the row count.
            Temperature2R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(10, (int) BTemperatureList2Multiplicity.Value); };
            Gain2R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(10, (int) BTemperatureList2Multiplicity.Value); };
            Sensitivity2R9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTemperatureList2Multiplicity.Value = Math.Max(10, (int) BTemperatureList2Multiplicity.Value); };
            BTemperatureList2R9.Children.Add(Temperature2R9);
            BTemperatureList2R9.Children.Add(Gain2R9);
            BTemperatureList2R9.Children.Add(Sensitivity2R9);
   
			
            // Storing the root is the last step, after all links and handlers are in place. Data
            // reads it back from this same slot.
            RootBlock[0] = BSetAdjustR0; 
        }
        /// <summary>
        /// Casts RootBlock[0] to CSetAdjust on every read. It returns null if the slot holds null
        /// and throws InvalidCastException if another block type has been stored there. For a
        /// message built by this constructor, it returns the root created above.
        /// </summary>
        public CSetAdjust Data
        {
            get
            {
                return (CSetAdjust)RootBlock[0];
            }
        }
    }
}
