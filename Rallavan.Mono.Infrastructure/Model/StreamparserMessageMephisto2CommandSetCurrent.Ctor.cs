namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandSetCurrent
    {
        /// <summary>
        /// Builds the command that makes a file the current one of its directory: directory, index,
        /// then up to 128 filename characters FilenameR0..FilenameR127 behind a hidden counter that
        /// starts at 0.
        /// </summary>
        public StreamparserMessageMephisto2CommandSetCurrent()
        {
            // The Out lists keep Id order here: GetCurrent 28, SetCurrent, OperatingData 31.
            Id = 29;
            Name = "CommandSetCurrent";
            UniqueName = "CommandSetCurrent";

            var BSetCurrentR0 = new CSetCurrent { Name = "SetCurrentR0", UniqueName = "SetCurrentR0" };
            BSetCurrentR0.Children.Add(new Item<DirectoryId>(BSetCurrentR0) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            BSetCurrentR0.Children.Add(new Item<ushort>(BSetCurrentR0) { UniqueName = "IndexR0", Name = "Index", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CFilename, byte>(BSetCurrentR0, "Filename", "CharFilename", 128, 0);
            RootBlock[0] = BSetCurrentR0;
        }
    }
}
