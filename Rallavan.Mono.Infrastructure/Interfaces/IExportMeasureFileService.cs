namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Writes what is selected (Files.Selected) in the track model of
    /// <see cref="IModelRepositoryTrackGeoService"/> to a file; the export view runs every such service.
    /// </summary>
    public interface IExportMeasureFileService
    {
        /// <summary>
        /// One "Description|*.ext" pair of a file dialog's filter.
        /// </summary>
        string SupportedFormats { get; }

        /// <summary>
        /// Exports the selected files' rows to <paramref name="filename"/>; false with the reason in
        /// <paramref name="error"/> when it could not.
        /// </summary>
        bool TryExportSelected(string filename, out string error);
    }
}
