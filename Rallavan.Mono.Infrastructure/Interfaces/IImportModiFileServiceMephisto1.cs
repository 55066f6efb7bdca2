namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A Modi file importer for Mephisto 1 devices.
    /// </summary>
    public interface IImportModiFileServiceMephisto1 : IImportModiFileService
    {
    }
}
