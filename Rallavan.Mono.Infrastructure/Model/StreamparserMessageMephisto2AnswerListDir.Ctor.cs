using Rallavan.Mono.Infrastructure.Extensions;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerListDir
    {
        /// <summary>
        /// Builds one directory entry: end-of-list flag, number of indexes of the file, then up to
        /// 128 filename characters FilenameR0..FilenameR127 behind a hidden counter that starts at
        /// 0, and the Filename text view of those characters.
        /// </summary>
        public StreamparserMessageMephisto2AnswerListDir()
        {
            // Answers share the Id of their command: CommandListDir is 26.
            Id = 26;
            Name = "AnswerListDir";
            UniqueName = "AnswerListDir";

            var BListDirR0 = new CListDir { Name = "ListDirR0", UniqueName = "ListDirR0" };
            BListDirR0.Children.Add(new Item<FileEOF>(BListDirR0) { UniqueName = "EOFR0", Name = "EOF", ValueIsWritable = true, IsSerializable = true });
            BListDirR0.Children.Add(new Item<ushort>(BListDirR0) { UniqueName = "NrOfIndexesR0", Name = "NrOfIndexes", ValueIsWritable = true, IsSerializable = true });
            var chars = RepeatedBlock.Add<CFilename, byte>(BListDirR0, "Filename", "FilenameChar", 128, 0);
            // The text view has no bytes of its own; it is built from the counted characters.
            var BFilenameR0 = new ItemAdapter<string> { UniqueName = "FilenameR0", Name = "FilenameR0" };
            BFilenameR0.Dependencies.Add(chars[0]);
            BFilenameR0.Getter = () => BListDirR0.HelperFilename.StringFromByteArray();
            BListDirR0.Children.Add(BFilenameR0);
            RootBlock[0] = BListDirR0;
        }
    }
}
