namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A measure-file exporter for files of a Mephisto 2 device.
    /// </summary>
    public interface IExportMeasureFileServiceMephisto2 : IExportMeasureFileService
    {
    }
}
