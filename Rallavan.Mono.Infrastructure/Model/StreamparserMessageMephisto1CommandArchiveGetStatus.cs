/*
 * Defines message Id 9, named CommandArchiveGetStatus in both Name and UniqueName, and adds no
 * block to RootBlock in its constructor.
 */
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandArchiveGetStatus : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandArchiveGetStatus()
    {
      Id = 9;
      Name = "CommandArchiveGetStatus";
      UniqueName = "CommandArchiveGetStatus";
    }
    #endregion
  }
}
