namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A measure-file exporter for files of a Mephisto 1 device.
    /// </summary>
    public interface IExportMeasureFileServiceMephisto1 : IExportMeasureFileService
    {
    }
}
