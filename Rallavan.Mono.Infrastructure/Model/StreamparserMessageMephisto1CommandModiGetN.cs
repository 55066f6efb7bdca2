/*
 * Defines message Id 12, named CommandModiGetN in both Name and UniqueName, and adds no block to
 * RootBlock here.
 */
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandModiGetN : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandModiGetN()
    {
      Id = 12;
      Name = "CommandModiGetN";
      UniqueName = "CommandModiGetN";
    }
    #endregion
  }
}
