namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A measure-file importer for files of a Mephisto 2 device.
    /// </summary>
    public interface IImportMeasureFileServiceMephisto2 : IImportMeasureFileService
    {
    }
}
