/*
 * Builds a message whose constructor creates one CChargingData block, fills it with thirteen
 * writable, serializable 16-bit items, and places it in RootBlock slot 0. Data returns that slot
 * cast back to CChargingData. Each of its properties finds one item by the part of its UniqueName
 * before the last R and reads or writes its Value. The names given in the constructor and the
 * strings searched by the accessors must stay in step, since a rename on one side alone breaks the
 * lookup.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    //1.3. Klassenimplementierung
    public class StreamparserMessageMephisto2AnswerOperatingDataSmartBattery
        : StreamparserMessage
    {
        /// <summary>
        /// Sets the message identifiers, then builds the whole block tree, so an instance can be
        /// read or filled through Data right after construction.
        /// </summary>
        public StreamparserMessageMephisto2AnswerOperatingDataSmartBattery()
            : base()
        {
            Id = 31;
            Name = @"AnswerOperatingDataSmartBattery";
            UniqueName = @"AnswerOperatingDataSmartBattery";

            // The block follows the same R0 suffix convention as its items.
            var chargingData = new CChargingData { Name = @"ChargingDataR0", UniqueName = @"ChargingDataR0" };
            // Each item receives chargingData in its constructor and is also added to Children
            // below. Every UniqueName is its Name plus R0, and that suffix is what the accessors
            // cut off to find it.
            Item<UInt16> Status = new Item<UInt16>(chargingData) { UniqueName = @"StatusR0", Name = @"Status", ValueIsWritable = true, IsSerializable = true };
            Item<UInt16> Mode = new Item<UInt16>(chargingData) { UniqueName = @"ModeR0", Name = @"Mode", ValueIsWritable = true, IsSerializable = true };
            Item<UInt16> Voltage_mV = new Item<UInt16>(chargingData) { UniqueName = @"Voltage_mVR0", Name = @"Voltage_mV", ValueIsWritable = true, IsSerializable = true, };
            // Both current items and the temperature item are Int16, so they can hold negative
            // values. Their accessors cast to Int16 to match.
            Item<Int16> Current_mA = new Item<Int16>(chargingData) { UniqueName = @"Current_mAR0", Name = @"Current_mA", ValueIsWritable = true, IsSerializable = true, };
            Item<Int16> Current_1min_mA = new Item<Int16>(chargingData) { UniqueName = @"Current_1min_mAR0", Name = @"Current_1min_mA", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> PercentLastCharging= new Item<UInt16>(chargingData) { UniqueName = @"PercentLastChargingR0", Name = @"PercentLastCharging", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> PercentAbsolut= new Item<UInt16>(chargingData) { UniqueName = @"PercentAbsolutR0", Name = @"PercentAbsolut", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> RemainingCapacity_mAh= new Item<UInt16>(chargingData) { UniqueName = @"RemainingCapacity_mAhR0", Name = @"RemainingCapacity_mAh", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> RemainingTime_min= new Item<UInt16>(chargingData) { UniqueName = @"RemainingTime_minR0", Name = @"RemainingTime_min", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> MaxCapacity_mAh= new Item<UInt16>(chargingData) { UniqueName = @"MaxCapacity_mAhR0", Name = @"MaxCapacity_mAh", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> ChargingCycles= new Item<UInt16>(chargingData) { UniqueName = @"ChargingCyclesR0", Name = @"ChargingCycles", ValueIsWritable = true, IsSerializable = true, };
            Item<Int16> Temperature_100mC= new Item<Int16>(chargingData) { UniqueName = @"Temperature_100mCR0", Name = @"Temperature_100mC", ValueIsWritable = true, IsSerializable = true, };
            Item<UInt16> maxError= new Item<UInt16>(chargingData) { UniqueName = @"maxErrorR0", Name = @"maxError", ValueIsWritable = true, IsSerializable = true, };

            // Children receives the items in this order, from Status first to maxError last.
            chargingData.Children.Add(Status);
            chargingData.Children.Add(Mode);
            chargingData.Children.Add(Voltage_mV);
            chargingData.Children.Add(Current_mA);
            chargingData.Children.Add(Current_1min_mA);
            chargingData.Children.Add(PercentLastCharging);
            chargingData.Children.Add(PercentAbsolut);
            chargingData.Children.Add(RemainingCapacity_mAh);
            chargingData.Children.Add(RemainingTime_min);
            chargingData.Children.Add(MaxCapacity_mAh);
            chargingData.Children.Add(ChargingCycles);
            chargingData.Children.Add(Temperature_100mC);
            chargingData.Children.Add(maxError);

            // Replaces whatever the base constructor left in slot 0. Data casts this slot, so
            // putting any other block type there makes Data throw InvalidCastException.
            RootBlock[0] = chargingData;
        }

        /// <summary>
        /// Returns the block object held in slot 0, so values set through Data change the items of
        /// this message.
        /// </summary>
        public CChargingData Data => (CChargingData)RootBlock[0];

        /// <summary>
        /// Every get and set runs a LINQ search over all of Items, so each property access costs
        /// one full scan.
        /// </summary>
        public class CChargingData
            : Block
        {
            /// <summary>
            /// The lookup cuts each UniqueName at its last R, so StatusR0 gives Status. Names
            /// without an R are skipped by the Contains test. With no match, SingleOrDefault
            /// returns null and the .Value access throws. Two matches, such as StatusR0 and
            /// StatusR1, make SingleOrDefault throw.
            /// </summary>
            public UInt16 ItemStatus { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Status").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Status").Value = value; }

            public UInt16 ItemMode { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value = value; }

            public UInt16 ItemVoltage_mV { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Voltage_mV").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Voltage_mV").Value = value; }

            public Int16 ItemCurrent_mA { get => (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Current_mA").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Current_mA").Value = value; }

            /// <summary>
            /// Current_1min_mAR0 is cut at the R before 0, leaving Current_1min_mA. The comparison
            /// is whole-string equality, so it never matches Current_mA.
            /// </summary>
            public Int16 ItemCurrent_1min_mA { get => (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Current_1min_mA").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Current_1min_mA").Value = value; }

            public UInt16 ItemPercentLastCharging { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PercentLastCharging").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PercentLastCharging").Value = value; }

            public UInt16 ItemPercentAbsolut { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PercentAbsolut").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PercentAbsolut").Value = value; }

            /// <summary>
            /// LastIndexOf rather than IndexOf matters here. In RemainingCapacity_mAhR0 the first R
            /// sits at index 0 and would leave an empty prefix, while the last R leaves
            /// RemainingCapacity_mAh.
            /// </summary>
            public UInt16 ItemRemainingCapacity_mAh { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RemainingCapacity_mAh").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RemainingCapacity_mAh").Value = value; }

            /// <summary>
            /// RemainingTime_minR0 likewise keeps its leading R, because only the final R is cut,
            /// leaving RemainingTime_min.
            /// </summary>
            public UInt16 ItemRemainingTime_min { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RemainingTime_min").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RemainingTime_min").Value = value; }

            public UInt16 ItemMaxCapacity_mAh { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MaxCapacity_mAh").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MaxCapacity_mAh").Value = value; }

            public UInt16 ItemChargingCycles { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ChargingCycles").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ChargingCycles").Value = value; }

            public Int16 ItemTemperature_100mC { get => (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature_100mC").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Temperature_100mC").Value = value; }

            /// <summary>
            /// The lowercase m in maxError is part of the key. String equality here is
            /// case-sensitive, so the item name and this string must agree exactly.
            /// </summary>
            public UInt16 ItemmaxError { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "maxError").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "maxError").Value = value; }
        }
    }
}
