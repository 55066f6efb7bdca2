namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerFile
    {
        /// <summary>
        /// Builds the file segment answer: end-of-file flag, file checksum, then up to 128 data
        /// bytes DataR0..DataR127 behind a hidden counter that starts at 0. The data run comes
        /// last because its length is known only from the frame's length.
        /// </summary>
        public StreamparserMessageMephisto2AnswerFile()
        {
            // Answers share the Id of their command: CommandGetFile is 24.
            Id = 24;
            Name = "AnswerFile";
            UniqueName = "AnswerFile";

            var BFileR0 = new CFile { Name = "FileR0", UniqueName = "FileR0" };
            BFileR0.Children.Add(new Item<FileEOF>(BFileR0) { UniqueName = "EOFR0", Name = "EOF", ValueIsWritable = true, IsSerializable = true });
            BFileR0.Children.Add(new Item<ushort>(BFileR0) { UniqueName = "CRCR0", Name = "CRC", ValueIsWritable = true, IsSerializable = true });
            RepeatedBlock.Add<CData, byte>(BFileR0, "Data", "DataByte", 128, 0);
            RootBlock[0] = BFileR0;
        }
    }
}
