namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A Modi file importer for Mephisto 2 devices.
    /// </summary>
    public interface IImportModiFileServiceMephisto2 : IImportModiFileService
    {
    }
}
