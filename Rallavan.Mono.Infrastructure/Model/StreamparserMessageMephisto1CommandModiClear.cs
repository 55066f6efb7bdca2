/*
 * Defines message Id 14, named CommandModiClear in both Name and UniqueName, and adds no block to
 * RootBlock here.
 */
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandModiClear : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandModiClear()
    {
      Id = 14;
      Name = "CommandModiClear";
      UniqueName = "CommandModiClear";
    }
    #endregion
  }
}
