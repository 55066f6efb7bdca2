/*
 * Defines message Id 11, named CommandArchiveClear in both Name and UniqueName, and adds no block
 * to RootBlock here.
 */
using System.Xml.Serialization;

using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
  public class StreamparserMessageMephisto1CommandArchiveClear : StreamparserMessage
  {
    #region Constructor.
    public StreamparserMessageMephisto1CommandArchiveClear()
    {
      Id = 11;
      Name = "CommandArchiveClear";
      UniqueName = "CommandArchiveClear";
    }
    #endregion
  }
}
