namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A measure-file importer for files of a Mephisto 1 device.
    /// </summary>
    public interface IImportMeasureFileServiceMephisto1 : IImportMeasureFileService
    {
    }
}
