namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandDeleteFile
    {
        /// <summary>
        /// Builds the command that deletes a file: directory, then up to 128 filename characters
        /// FilenameR0..FilenameR127 behind a hidden counter that starts at 0.
        /// </summary>
        public StreamparserMessageMephisto2CommandDeleteFile()
        {
            // The Out lists keep Id order here: ListDir 26, DeleteFile, GetCurrent 28.
            Id = 27;
            Name = "CommandDeleteFile";
            UniqueName = "CommandDeleteFile";

            var BDeleteFileR0 = new CDeleteFile { Name = "DeleteFileR0", UniqueName = "DeleteFileR0" };
            BDeleteFileR0.Children.Add(new Item<DirectoryId>(BDeleteFileR0) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CFilename, byte>(BDeleteFileR0, "Filename", "CharFilename", 128, 0);
            RootBlock[0] = BDeleteFileR0;
        }
    }
}
