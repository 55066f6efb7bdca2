/*
 * Defines message 8, which carries six writable, serializable byte fields for year, month, day,
 * hour, minute and second in one root block. The constructor creates each item with the block as
 * its owner, adds it to the block's Children, and stores the block in RootBlock slot 0. Data casts
 * that slot back to the block type. The block's properties then find each field by its name rather
 * than its position, so they rely on the names the constructor gives.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandSetTime : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandSetTime()
            : base()
        {
            Id = 8;
            Name = "CommandSetTime";
            UniqueName = "CommandSetTime";

            var blockSetTimeR0 = new CSetTime
            {
                Name = "SetTimeR0",
                UniqueName = "SetTimeR0"
            };

            var itemYear = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "YearR0",
                Name = "Year",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemMonth = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "MonthR0",
                Name = "Month",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemDay = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "DayR0",
                Name = "Day",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemHour = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "HourR0",
                Name = "Hour",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemMinute = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "MinuteR0",
                Name = "Minute",
                ValueIsWritable = true,
                IsSerializable = true
            };

            var itemSecond = new Item<byte> (blockSetTimeR0)
            {
                UniqueName = "SecondR0",
                Name = "Second",
                ValueIsWritable = true,
                IsSerializable = true
            };

            // The fields are added year first and second last. The accessors find them by name, so
            // they do not depend on this order.
            blockSetTimeR0.Children.Add(itemYear);
            blockSetTimeR0.Children.Add(itemMonth);
            blockSetTimeR0.Children.Add(itemDay);
            blockSetTimeR0.Children.Add(itemHour);
            blockSetTimeR0.Children.Add(itemMinute);
            blockSetTimeR0.Children.Add(itemSecond);

            // Data casts this slot to CSetTime, so any other block type stored here makes Data
            // throw InvalidCastException.
            RootBlock[0] = blockSetTimeR0;
        }

        public CSetTime Data
        {
            get
            {
                return (CSetTime)RootBlock[0];
            }
        }

        /// <summary>
        /// Every property repeats one lookup: it takes the item whose UniqueName, cut at its last
        /// 'R', equals the field name. The suffix after that 'R' is ignored, so "YearR0" and a
        /// second "YearR1" would both match, and SingleOrDefault would throw.
        /// </summary>
        public class CSetTime : Block
        {
            public byte ItemYear
            {
                get
                {
                    // For "YearR0" the last 'R' is at index 4, so Substring(0, 4) gives "Year".
                    // The Contains('R') test keeps Substring from getting a length of -1, and the
                    // (byte) cast needs Value to hold a byte.
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value;
                }
                set
                {
                    // If no item matches, SingleOrDefault returns null and setting Value throws
                    // NullReferenceException rather than adding the field.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value;
                }
            }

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

            public byte ItemHour
            {
                get
                {
                    // Contains and LastIndexOf are case-sensitive, so the lowercase 'r' in "Hour"
                    // is skipped and "HourR0" still splits at index 4.
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value;
                }
            }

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
        }
    }
}
