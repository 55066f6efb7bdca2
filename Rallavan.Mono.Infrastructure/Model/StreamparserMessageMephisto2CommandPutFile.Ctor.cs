namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandPutFile
    {
        /// <summary>
        /// Builds the command that sends a file segment. The mode chooses the block: Block (a new
        /// file) carries NewFileR0 with directory and up to 128 filename characters; Continue
        /// carries NextBlockR0 with end-of-file flag, checksum and up to 128 data bytes. Both runs
        /// sit behind hidden counters that start at 0 and come last in their block.
        /// </summary>
        public StreamparserMessageMephisto2CommandPutFile()
        {
            // The Out lists keep Id order here: GetFile 24, PutFile, ListDir 26.
            Id = 25;
            Name = "CommandPutFile";
            UniqueName = "CommandPutFile";

            var BPutFileR0 = new CPutFile { Name = "PutFileR0", UniqueName = "PutFileR0" };
            var BModeR0 = new Item<FileModeId>(BPutFileR0) { UniqueName = "ModeR0", Name = "Mode", ValueIsWritable = true, IsSerializable = true };
            BPutFileR0.Children.Add(BModeR0);

            var BNewFileR0 = new CNewFile { Name = "NewFileR0", UniqueName = "NewFileR0" };
            BNewFileR0.Dependencies.Add(new Dependency { Item = BPutFileR0, Condition = () => BPutFileR0.IsValid });
            BNewFileR0.Dependencies.Add(new Dependency { Item = BModeR0, Condition = () => BModeR0.ValueTyped == FileModeId.Block });
            BNewFileR0.Children.Add(new Item<DirectoryId>(BNewFileR0) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CFilename, byte>(BNewFileR0, "Filename", "CharFilename", 128, 0);
            BPutFileR0.Children.Add(BNewFileR0);

            var BNextBlockR0 = new CNextBlock { Name = "NextBlockR0", UniqueName = "NextBlockR0" };
            BNextBlockR0.Dependencies.Add(new Dependency { Item = BPutFileR0, Condition = () => BPutFileR0.IsValid });
            BNextBlockR0.Dependencies.Add(new Dependency { Item = BModeR0, Condition = () => BModeR0.ValueTyped == FileModeId.Continue });
            BNextBlockR0.Children.Add(new Item<FileEOF>(BNextBlockR0) { UniqueName = "EOFR0", Name = "EOF", ValueIsWritable = true, IsSerializable = true });
            BNextBlockR0.Children.Add(new Item<ushort>(BNextBlockR0) { UniqueName = "CrcR0", Name = "Crc", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CDatablock, byte>(BNextBlockR0, "Datablock", "DatablockItem", 128, 0);
            BPutFileR0.Children.Add(BNextBlockR0);
            RootBlock[0] = BPutFileR0;
        }
    }
}
