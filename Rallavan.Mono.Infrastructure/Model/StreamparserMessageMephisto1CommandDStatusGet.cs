/*
 * Defines message Id 8, named CommandDStatusGet in both Name and UniqueName, and adds no block to
 * RootBlock here.
 */
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandDStatusGet : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandDStatusGet()
    {
      Id = 8;
      Name = "CommandDStatusGet";
      UniqueName = "CommandDStatusGet";
    }
    #endregion
  }
}
