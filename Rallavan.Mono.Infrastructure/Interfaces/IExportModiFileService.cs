namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Writes the measure modes ("Modi") of the selected files of the track geometry model to a
    /// file.
    /// </summary>
    public interface IExportModiFileService
    {
        /// <summary>
        /// One "description|pattern" pair for a file dialog filter.
        /// </summary>
        string SupportedFormats { get; }

        /// <summary>
        /// Writes what the model's Files.Selected marks to filename; false and a message (possibly
        /// empty) on failure.
        /// </summary>
        bool TryExportSelected(string filename, out string error);
    }
}
