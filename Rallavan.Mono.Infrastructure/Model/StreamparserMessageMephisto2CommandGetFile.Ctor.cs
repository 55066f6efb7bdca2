namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandGetFile
    {
        /// <summary>
        /// Builds the command that fetches a file segment: the mode, then, only when the mode is
        /// Block (a new file), the NewFileR0 block with directory and up to 128 filename characters
        /// behind a hidden counter that starts at 0. Continue asks for the next segment and carries
        /// nothing else.
        /// </summary>
        public StreamparserMessageMephisto2CommandGetFile()
        {
            // The Out lists keep Id order here: CantNullBalance 23, GetFile, PutFile, ListDir 26.
            Id = 24;
            Name = "CommandGetFile";
            UniqueName = "CommandGetFile";

            var BGetFileR0 = new CGetFile { Name = "GetFileR0", UniqueName = "GetFileR0" };
            var BModeR0 = new Item<FileModeId>(BGetFileR0) { UniqueName = "ModeR0", Name = "Mode", ValueIsWritable = true, IsSerializable = true };
            BGetFileR0.Children.Add(BModeR0);
            var BNewFileR0 = new CNewFile { Name = "NewFileR0", UniqueName = "NewFileR0" };
            BNewFileR0.Dependencies.Add(new Dependency { Item = BGetFileR0, Condition = () => BGetFileR0.IsValid });
            BNewFileR0.Dependencies.Add(new Dependency { Item = BModeR0, Condition = () => BModeR0.ValueTyped == FileModeId.Block });
            BNewFileR0.Children.Add(new Item<DirectoryId>(BNewFileR0) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CFilename, byte>(BNewFileR0, "Filename", "CharFilename", 128, 0);
            BGetFileR0.Children.Add(BNewFileR0);
            RootBlock[0] = BGetFileR0;
        }
    }
}
