/*
 * Describes the secondary measurement command. The constructor builds one root block with two
 * SecondaryId items and one FilterId item, all writable and serializable, adds them in order and
 * stores the block in root slot 0. Data casts that slot back to CMeasureSecondary. Its properties
 * locate each item by the part of the unique name before the last 'R' and cast the stored Value to
 * the property's type.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandMeasureSecondary

    /// <summary>
    /// Secondary measurement.
    /// </summary>
    public class StreamparserMessageMephisto2CommandMeasureSecondary : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandMeasureSecondary()
            : base()
        {
            Id = 0x03;
            Name = "CommandMeasureSecondary";
            UniqueName = "CommandMeasureSecondary";

            CMeasureSecondary rootBlock0 = new CMeasureSecondary();
            rootBlock0.Name = "MeasureSecondaryR0";
            rootBlock0.UniqueName = "MeasureSecondaryR0";

            // The layout matches CommandMeasurePrimary, except that the two sensor items use
            // SecondaryId; the Options item keeps the same FilterId type.
            Item<SecondaryId> itemSensorsContinuousR0 = new Item<SecondaryId>(rootBlock0);
            itemSensorsContinuousR0.Name = "SensorsContinuous";
            itemSensorsContinuousR0.UniqueName = "SensorsContinuousR0";
            itemSensorsContinuousR0.IsSerializable = true;
            itemSensorsContinuousR0.ValueIsWritable = true;

            Item<SecondaryId> itemSensorsR0 = new Item<SecondaryId>(rootBlock0);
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

            // Data casts slot 0 to CMeasureSecondary, so this must be the block stored there;
            // another Block type makes the cast throw InvalidCastException.
            this.RootBlock[0] = rootBlock0;
        }

        #endregion

        public CMeasureSecondary Data => (CMeasureSecondary)this.RootBlock[0];

        #region Class: CMeasureSecondary

        public class CMeasureSecondary : Block
        {
            /// <summary>
            /// Sensor id for continuous sensor.
            /// </summary>
            public SecondaryId ItemSensorsContinuous
            {
                // In "SensorsContinuousR0" the last 'R' sits at index 17, so Substring(0, 17)
                // gives "SensorsContinuous". That matches exactly here, while "SensorsR0" cuts to
                // "Sensors" and is skipped.
                get => (SecondaryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SensorsContinuous").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SensorsContinuous").Value = value;
            }

            /// <summary>
            /// Information determining which sensors are to be measured.
            /// </summary>
            public SecondaryId ItemSensors
            {
                // Setting the property writes into the existing item's Value and never creates an
                // item, so a block with no item prefixed "Sensors" throws on set as well as on
                // get.
                get => (SecondaryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Sensors").Value = value;
            }

            /// <summary>
            /// Information regulating how the measured sensor values are to be processed (filtered).
            /// </summary>
            public FilterId ItemOptions
            {
                // Casts Value to FilterId. Zero or several items prefixed "Options" make the get
                // or set throw.
                get => (FilterId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
