using Rallavan.Mono.Infrastructure.Extensions;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerCurrent
    {
        /// <summary>
        /// Builds the answer naming a directory's current file: its index, then up to 128 filename
        /// characters FilenameR0..FilenameR127 behind a hidden counter that starts at 0, and the
        /// Filename text view of those characters.
        /// </summary>
        public StreamparserMessageMephisto2AnswerCurrent()
        {
            // Answers share the Id of their command: CommandGetCurrent is 28.
            Id = 28;
            Name = "AnswerCurrent";
            UniqueName = "AnswerCurrent";

            var BCurrentR0 = new CCurrent { Name = "CurrentR0", UniqueName = "CurrentR0" };
            BCurrentR0.Children.Add(new Item<ushort>(BCurrentR0) { UniqueName = "IndexR0", Name = "Index", ValueIsWritable = true, IsSerializable = true });
            var chars = RepeatedBlock.Add<CFilename, byte>(BCurrentR0, "Filename", "Value", 128, 0);
            var BFilenameR0 = new ItemAdapter<string> { UniqueName = "FilenameR0", Name = "FilenameR0" };
            BFilenameR0.Dependencies.Add(chars[0]);
            BFilenameR0.Getter = () => BCurrentR0.HelperFilename.StringFromByteArray();
            BCurrentR0.Children.Add(BFilenameR0);
            RootBlock[0] = BCurrentR0;
        }
    }
}
