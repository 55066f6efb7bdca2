namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Reads a measure-mode ("Modi") file into the track geometry model.
    /// </summary>
    public interface IImportModiFileService
    {
        /// <summary>
        /// One "description|pattern" pair for a file dialog filter.
        /// </summary>
        string SupportedFormats { get; }

        /// <summary>
        /// Adds the file and its modes to the model; false and a message (possibly empty) when
        /// the data is not of this format.
        /// </summary>
        bool TryParse(byte[] fileData, string filename, out string error);
    }
}
