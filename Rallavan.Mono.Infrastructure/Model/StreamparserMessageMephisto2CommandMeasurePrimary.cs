/*
 * Describes the primary measurement command. The constructor builds one root block with two
 * PrimaryId items and one FilterId item, all writable and serializable, adds them in order and
 * places the block in root slot 0. Data casts that slot back to CMeasurePrimary, whose properties
 * find each item by the part of its unique name before the last 'R' and cast its Value to the enum
 * type.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandMeasurePrimary

    /// <summary>
    /// Primary measurement.
    /// </summary>
    public class StreamparserMessageMephisto2CommandMeasurePrimary : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandMeasurePrimary()
            : base()
        {
            Id = 0x02;
            Name = "CommandMeasurePrimary";
            UniqueName = "CommandMeasurePrimary";

            CMeasurePrimary rootBlock0 = new CMeasurePrimary();
            rootBlock0.Name = "MeasurePrimaryR0";
            rootBlock0.UniqueName = "MeasurePrimaryR0";

            // The two sensor items share the PrimaryId type and differ only by name, so the
            // prefixes "SensorsContinuous" and "Sensors" are all that tell them apart when the
            // properties look them up.
            Item<PrimaryId> itemSensorsContinuousR0 = new Item<PrimaryId>(rootBlock0);
            itemSensorsContinuousR0.Name = "SensorsContinuous";
            itemSensorsContinuousR0.UniqueName = "SensorsContinuousR0";
            itemSensorsContinuousR0.IsSerializable = true;
            itemSensorsContinuousR0.ValueIsWritable = true;

            Item<PrimaryId> itemSensorsR0 = new Item<PrimaryId>(rootBlock0);
            itemSensorsR0.Name = "Sensors";
            itemSensorsR0.UniqueName = "SensorsR0";
            itemSensorsR0.IsSerializable = true;
            itemSensorsR0.ValueIsWritable = true;

            Item<FilterId> itemOptionsR0 = new Item<FilterId>(rootBlock0);
            itemOptionsR0.Name = "Options";
            itemOptionsR0.UniqueName = "OptionsR0";
            itemOptionsR0.IsSerializable = true;
            itemOptionsR0.ValueIsWritable = true;

            rootBlock0.Children.Add(itemSensorsContinuousR0);
            rootBlock0.Children.Add(itemSensorsR0);
            rootBlock0.Children.Add(itemOptionsR0);

            this.RootBlock[0] = rootBlock0;
        }

        #endregion

        public CMeasurePrimary Data => (CMeasurePrimary)this.RootBlock[0];

        #region Class: CMeasurePrimary

        public class CMeasurePrimary : Block
        {
            /// <summary>
            /// Sensor id for continuous sensor.
            /// </summary>
            public PrimaryId ItemSensorsContinuous
            {
                // The exact comparison keeps this from hitting "SensorsR0": its prefix is
                // "Sensors", not "SensorsContinuous", so only "SensorsContinuousR0" matches.
                get => (PrimaryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SensorsContinuous").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SensorsContinuous").Value = value;
            }

            /// <summary>
            /// Information determining which sensors are to be measured.
            /// </summary>
            public PrimaryId ItemSensors
            {
                // "SensorsContinuousR0" cuts to "SensorsContinuous", which does not equal
                // "Sensors". A prefix-style test would match both items and make SingleOrDefault
                // throw, whereas equality matches only "SensorsR0".
                get => (PrimaryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value = value;
            }

            /// <summary>
            /// Information regulating how the measured sensor values are to be processed (filtered).
            /// </summary>
            public FilterId ItemOptions
            {
                // The getter casts Value to FilterId. If no item carries the "Options" prefix,
                // SingleOrDefault returns null and reading Value throws NullReferenceException.
                get => (FilterId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
