namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A Modi file exporter for Mephisto 1 devices.
    /// </summary>
    public interface IExportModiFileServiceMephisto1 : IExportModiFileService
    {
    }
}
