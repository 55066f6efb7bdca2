/*
 * Defines message Id 13, CommandModiLoad. Its constructor puts one CModiLoad block, holding a
 * writable, serializable Int16 item, into RootBlock[0]. Data casts that slot back, and ItemModusI
 * reads or writes the item by name.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandModiLoad : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandModiLoad()
    {
      Id = 13;
      Name = "CommandModiLoad";
      UniqueName = "CommandModiLoad";

      CModiLoad block = new CModiLoad()
      {
        Name = "ModiLoadR0",
        UniqueName = "ModiLoadR0"
      };
      block.Children.Add(new Item<Int16>(block) { UniqueName = "ModusIR0", Name = "ModusI", ValueIsWritable = true, IsSerializable = true });

      RootBlock[0] = block;
    }
    #endregion

    #region Properties.
    public CModiLoad Data
    {
      get { return (CModiLoad)RootBlock[0]; }
    }
    #endregion

    #region CModiLoad.
    public class CModiLoad : Block
    {
      #region Properties.
      public Int16 ItemModusI
      {
        // Matches on the text before the last 'R' of UniqueName: "ModusIR0" has its last 'R' at
        // index 6, so the prefix is "ModusI". A missing item leaves null and reading Value throws;
        // duplicates make SingleOrDefault throw.
        get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusI").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusI").Value = value; }
      }
      #endregion
    }
    #endregion
  }
}
