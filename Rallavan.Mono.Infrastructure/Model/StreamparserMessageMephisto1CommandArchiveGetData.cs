/*
 * Defines message Id 10, CommandArchiveGetData. Its constructor puts one CArchiveGetData block,
 * holding a writable, serializable Int16 item, into RootBlock[0]. Data casts that slot back, and
 * ItemI reads or writes the item by name.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandArchiveGetData : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandArchiveGetData()
    {
      Id = 10;
      Name = "CommandArchiveGetData";
      UniqueName = "CommandArchiveGetData";

      CArchiveGetData block = new CArchiveGetData()
      {
        Name = "ArchiveGetDataR0",
        UniqueName = "ArchiveGetDataR0"
      };
      block.Children.Add(new Item<Int16>(block) { UniqueName = "IR0", Name = "I", ValueIsWritable = true, IsSerializable = true });

      // Data reads slot 0, so the block must stay there as a CArchiveGetData or the cast in Data
      // throws.
      RootBlock[0] = block;
    }
    #endregion

    #region Properties.
    public CArchiveGetData Data
    {
      get { return (CArchiveGetData)RootBlock[0]; }
    }
    #endregion

    #region CArchiveGetData.
    public class CArchiveGetData : Block
    {
      #region Properties.
      public Int16 ItemI
      {
        // Picks the item whose UniqueName, cut before its last 'R', equals "I": "IR0" gives
        // Substring(0, 1) == "I". No match makes SingleOrDefault return null, so reading Value
        // throws; two matches make it throw.
        get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "I").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "I").Value = value; }
      }
      #endregion
    }
    #endregion
  }
}
