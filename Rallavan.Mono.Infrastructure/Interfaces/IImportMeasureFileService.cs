namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Reads one measure or track-geometry file into the track model of
    /// <see cref="IModelRepositoryTrackGeoService"/>; the import views and the device task ListDir
    /// run every such service.
    /// </summary>
    public interface IImportMeasureFileService
    {
        /// <summary>
        /// One "Description|*.ext" pair of a file dialog's filter.
        /// </summary>
        string SupportedFormats { get; }

        /// <summary>
        /// Parses the whole file; true when its rows were taken into the model, otherwise false
        /// with the reason in <paramref name="error"/> (may be empty).
        /// </summary>
        bool TryParse(byte[] fileData, string filename, out string error);
    }
}
