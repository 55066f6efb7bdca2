/*
 * Defines the message with Id 9, which carries one block of six byte items for year, month, day,
 * hour, minute and second. The constructor creates the block, creates each item with the block as
 * its parent, adds the items to its Children and places the block in RootBlock slot 0. Data
 * returns that slot cast to the nested block type. That type's properties read and write each byte
 * by finding the item whose UniqueName stem matches.
 */
using Rallavan.Mono.Infrastructure.Interfaces;
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2AnswerTime : StreamparserMessage
    {
        public StreamparserMessageMephisto2AnswerTime()
        {
            Id = 9;
            Name = "AnswerTime";
            UniqueName = "AnswerTime";

            // The CTime accessors strip the 'R0' suffix from every UniqueName here when matching.
            // Renaming an item without keeping a stem plus uppercase 'R' breaks its property.
            CTime iTime = new CTime() { Name = "TimeR0", UniqueName = "TimeR0" };
                Item<byte> iTime_Year = new Item<byte>(iTime) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iTime_Month = new Item<byte>(iTime) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iTime_Day = new Item<byte>(iTime) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iTime_Hour = new Item<byte>(iTime) { UniqueName = "HourR0", Name = "Hour", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iTime_Minute = new Item<byte>(iTime) { UniqueName = "MinuteR0", Name = "Minute", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iTime_Second = new Item<byte>(iTime) { UniqueName = "SecondR0", Name = "Second", ValueIsWritable = true, IsSerializable = true };
            // Children receive the six items in year, month, day, hour, minute, second order, the
            // same order they are declared above.
            iTime.Children.Add(iTime_Year);
            iTime.Children.Add(iTime_Month);
            iTime.Children.Add(iTime_Day);
            iTime.Children.Add(iTime_Hour);
            iTime.Children.Add(iTime_Minute);
            iTime.Children.Add(iTime_Second);

            // Both Data and the block's accessors depend on the block sitting at index 0.
            RootBlock[0] = iTime;
        }

        /// <summary>
        /// If anything other than a CTime is placed in slot 0, this cast throws
        /// InvalidCastException.
        /// </summary>
        public CTime Data { get { return (CTime)RootBlock[0]; } }

        public class CTime : Block
        {
            /// <summary>
            /// Matching uses the last uppercase 'R', case-sensitively. In "YearR0" the lowercase r
            /// is passed over, LastIndexOf('R') is 4, and the stem is "Year". A name with no
            /// uppercase 'R' is filtered out by Contains before Substring could receive -1.
            /// </summary>
            public byte ItemYear { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value; } }
            public byte ItemMonth { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value; } }
            public byte ItemDay { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value; } }
            public byte ItemHour { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value; } }
            public byte ItemMinute { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value = value; } }
            /// <summary>
            /// The getter casts Value to byte. The setter stores whatever byte it is given, with no
            /// check that the six fields together form a valid time.
            /// </summary>
            public byte ItemSecond { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value = value; } }

            public CTime()
            {
            }
        }
    }
}
