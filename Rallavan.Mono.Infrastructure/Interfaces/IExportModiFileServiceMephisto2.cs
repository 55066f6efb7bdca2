namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A Modi file exporter for Mephisto 2 devices.
    /// </summary>
    public interface IExportModiFileServiceMephisto2 : IExportModiFileService
    {
    }
}
