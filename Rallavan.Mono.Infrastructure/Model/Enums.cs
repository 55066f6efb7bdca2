namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Directories of a device. Mephisto1 keeps its measuring modes in one directory, named Modus
    /// by the service tasks and Modi by the views.
    /// </summary>
    public enum DirectoryId : byte
    {
        Archive = 0,
        Modus = 1,
        Modi = Modus,
        res2 = 2,
    }

    /// <summary>
    /// The first listing block of a directory names the directory; the following ones continue it.
    /// </summary>
    public enum DirectoryModeId : byte
    {
        NewDirectory = 0,
        Block = NewDirectory,
        Continue = 1,
    }

    public enum FileModeId : byte
    {
        Block = 0,
        Continue = 1,
    }

    public enum FileEOF : byte
    {
        NotEOF = 0,
        EOF = 1,
    }

    public enum FilterId : byte
    {
        NotFiltered = 0,
        Filtered100ms = 1,
        Filtered1s = 2,
        FilteredAsFull = 3,
    }

    public enum ErrorId : byte
    {
    }

    public enum EnginErrorValues : byte
    {
        Timout = 0,
        Exception = 1,
    }

    public enum CantNullBalanceActionId : byte
    {
    }
}
