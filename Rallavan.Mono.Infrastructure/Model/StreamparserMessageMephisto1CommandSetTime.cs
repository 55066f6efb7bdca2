/*
 * Defines message Id 7, CommandSetTime. Its constructor fills one CSetTime block with six
 * writable, serializable UInt16 items, Year through Second, and stores it in RootBlock[0]. Data
 * casts that slot back, and each Item property finds its item by the UniqueName prefix before the
 * last 'R' and reads or writes its Value.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandSetTime : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandSetTime()
    {
      Id = 7;
      Name = "CommandSetTime";
      UniqueName = "CommandSetTime";

      CSetTime block = new CSetTime()
      {
        Name = "SetTimeR0",
        UniqueName = "SetTimeR0"
      };
      // Each UniqueName ends in "R0"; the Item properties below need the part before that last 'R'
      // to equal the Name, so a renamed item must keep that form.
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true });
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true });
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true });
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "HourR0", Name = "Hour", ValueIsWritable = true, IsSerializable = true });
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "MinuteR0", Name = "Minute", ValueIsWritable = true, IsSerializable = true });
      block.Children.Add(new Item<UInt16>(block) { UniqueName = "SecondR0", Name = "Second", ValueIsWritable = true, IsSerializable = true });

      // Data reads slot 0, so the block must stay there and stay a CSetTime, or the cast in Data
      // throws.
      RootBlock[0] = block;
    }
    #endregion

    #region Properties.
    public CSetTime Data
    {
      get { return (CSetTime)RootBlock[0]; }
    }
    #endregion

    #region CSetTime.
    public class CSetTime : Block
    {
      #region Properties.
      public UInt16 ItemYear
      {
        // Takes the single item whose UniqueName, cut at its last 'R', is "Year": "YearR0" has its
        // last 'R' at index 4, giving "Year". No match leaves null, so reading Value throws; two
        // matches make SingleOrDefault throw.
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value; }
        // The setter uses the same lookup, so it fails the same way when the item is missing or
        // duplicated.
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value; }
      }

      public UInt16 ItemMonth
      {
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value; }
      }

      public UInt16 ItemDay
      {
        // "DayR0" has its last 'R' at index 3, giving "Day".
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value; }
      }

      public UInt16 ItemHour
      {
        // The lowercase 'r' in "Hour" is not matched, since the char search is case-sensitive:
        // "HourR0" has its only 'R' at index 4, giving "Hour".
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value; }
      }

      public UInt16 ItemMinute
      {
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value = value; }
      }

      public UInt16 ItemSecond
      {
        // "SecondR0" has its last 'R' at index 6, giving "Second".
        get { return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value = value; }
      }
      #endregion
    }
    #endregion
  }
}
