/*
 * Tests that StreamParser turns messages into byte frames with Write and parses them back from a
 * stream with Read. Each parser comes from ForAnswers or ForCommands with two numbers, and a frame
 * only reads back through a parser built the same way. The tests cover fixed fields, repeated
 * blocks whose count follows the payload, variant blocks chosen by an earlier field, and recovery
 * after bad frames in one shared stream.
 */
using System.IO;
using System.Linq;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.MephistoParser;
using Rallavan.Mono.Infrastructure.Model;
using Xunit;

namespace Rallavan.Tests
{
    public class StreamParserTests
    {
        private static T RoundTrip<T>(StreamParser parser, StreamparserMessage message)
        {
            // Assert.IsType both checks and casts, so a null result or another message type from
            // Read fails here.
            return Assert.IsType<T>(parser.Read(new MemoryStream(parser.Write(message))));
        }

        [Fact]
        public void AMephisto1FixedRecordReadsBackEqual()
        {
            var record = new StreamparserMessageMephisto1AnswerArchiveData();
            record.Data.ItemGroup = 3;
            record.Data.ItemX = 12.5f;
            record.Data.ItemKm = 123456;
            record.Data.HelperText = "A.MMI".StringToByteArray();
            record.Data.ItemCode = 0xBEEF;
            var parser = StreamParser.ForAnswers(1, 4);

            var frame = parser.Write(record);
            var back = RoundTrip<StreamparserMessageMephisto1AnswerArchiveData>(parser, record);

            // Pinning the first three bytes catches a header layout change that Write and Read
            // would otherwise agree on and hide from the round trip.
            Assert.Equal(new byte[] { 7, 94, 0 }, frame.Take(3));
            Assert.Equal(3, back.Data.ItemGroup);
            Assert.Equal(12.5f, back.Data.ItemX);
            Assert.Equal(123456, back.Data.ItemKm);
            // HelperText is held as raw bytes, so the text is compared after converting it back.
            Assert.Equal("A.MMI", back.Data.HelperText.StringFromByteArray());
            Assert.Equal(0xBEEF, back.Data.ItemCode);
        }

        [Fact]
        public void Mephisto1CommandsTravelWithBit7Set()
        {
            var contrast = new StreamparserMessageMephisto1CommandContrast();
            var parser = StreamParser.ForCommands(1, 3);

            // A command frame's first byte has bit 7 (0x80) set, which is why the contrast command
            // starts with 0x86.
            Assert.Equal(0x86, parser.Write(contrast)[0]);
            RoundTrip<StreamparserMessageMephisto1CommandContrast>(parser, contrast);

            // the soft restart carries its one reset type byte
            var restart = new StreamparserMessageMephisto1CommandRestartSoft();
            restart.Data.ItemResetType = 2;
            // The second byte is the one the bad-frame test treats as the length: here it is 1,
            // for the single reset type byte 2 that ends the four bytes.
            Assert.Equal(new byte[] { 0x84, 1, 0, 2 }, parser.Write(restart).Take(4));
        }

        [Fact]
        public void ARepeatedBlockTakesTheElementsThePayloadHolds()
        {
            var nack = new StreamparserMessageMephisto2NAck();
            nack.Data.ItemNackedMessage = 26;
            nack.Data.ItemErrorCode = NAckErrorId.FrameError;
            nack.Data.HelperAdditionalInfo = new byte[] { 1, 2, 3 };
            // Setting the helper array updates the block count, so three bytes give a multiplicity
            // of 3 without setting it by hand.
            Assert.Equal(3, nack.Data.BlockAdditionalInfoMultiplicity);

            var back = RoundTrip<StreamparserMessageMephisto2NAck>(StreamParser.ForAnswers(2, 2), nack);

            Assert.Equal(NAckErrorId.FrameError, back.Data.ItemErrorCode);
            // On reading, the count is taken from how many bytes the payload holds, not carried
            // over from the written object.
            Assert.Equal(3, back.Data.BlockAdditionalInfoMultiplicity);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.Data.HelperAdditionalInfo);
        }

        [Fact]
        public void AnEarlierFieldChoosesTheVariantThatIsRead()
        {
            var messData = new StreamparserMessageMephisto1AnswerMessData();
            // MTyp = Angle selects which variant block is written and later read, so only
            // BlockAngle is filled.
            messData.Data.ItemMTyp = MessId.Angle;
            messData.Data.BlockAngle.ItemRAngle = 1.25;

            var back = RoundTrip<StreamparserMessageMephisto1AnswerMessData>(StreamParser.ForAnswers(1, 3), messData);

            Assert.Equal(MessId.Angle, back.Data.ItemMTyp);
            Assert.True(back.Data.BlockAngle.IsValid);
            // Only the variant chosen by MTyp is marked valid after Read, and the other stays
            // invalid.
            Assert.False(back.Data.BlockFull.IsValid);
            Assert.Equal(1.25, back.Data.BlockAngle.ItemRAngle);
        }

        [Fact]
        public void ABadFrameIsRefusedAndTheNextFrameStillReads()
        {
            var parser = StreamParser.ForAnswers(2, 3);
            var wrongChecksum = parser.Write(new StreamparserMessageMephisto2AnswerTime());
            // Flipping every bit of the last byte breaks only the checksum.
            wrongChecksum[wrongChecksum.Length - 1] ^= 0xFF;
            // GetVersions answers exist only from version 4 on
            var unknown = parser.Write(new StreamparserMessageMephisto2AnswerGetVersions());
            // a time answer with its last payload byte gone, length and checksum mended
            var time = parser.Write(new StreamparserMessageMephisto2AnswerTime());
            // This drops the last payload byte and the old checksum, and appends a zero byte as
            // room for a new checksum.
            var cut = time.Take(time.Length - 2).Concat(new byte[1]).ToArray();
            cut[1] -= 1;
            // XOR with the zero placeholder changes nothing, so the new checksum is the XOR of
            // every byte before it, and the frame fails only on its shortened payload.
            cut[cut.Length - 1] = cut.Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            var good = parser.Write(new StreamparserMessageMephisto2Busy());
            // All four frames share one stream, so each failing Read must still consume its whole
            // frame for the next one to line up.
            var stream = new MemoryStream(wrongChecksum.Concat(unknown).Concat(cut).Concat(good).ToArray());

            Assert.Contains("checksum", Assert.Throws<InvalidDataException>(() => parser.Read(stream)).Message);
            Assert.Contains("no message", Assert.Throws<InvalidDataException>(() => parser.Read(stream)).Message);
            Assert.Contains("too short", Assert.Throws<InvalidDataException>(() => parser.Read(stream)).Message);
            Assert.IsType<StreamparserMessageMephisto2Busy>(parser.Read(stream));
            // Once the stream is used up, Read returns null rather than throwing.
            Assert.Null(parser.Read(stream));
        }

        [Fact]
        public void TheListDirMessagesCarryNamesAndDataBothWays()
        {
            // filled as the ListDir service task fills and reads them
            var getFile = new StreamparserMessageMephisto2CommandGetFile();
            getFile.Data.ItemMode = FileModeId.Block;
            getFile.Data.BlockNewFile.ItemDirectory = DirectoryId.Modus;
            getFile.Data.BlockNewFile.HelperFilename = "M1.MOD".StringToByteArray();
            // The filename count is set explicitly here, matching the six bytes of "M1.MOD".
            getFile.Data.BlockNewFile.BlockFilenameMultiplicity = 6;
            var entry = new StreamparserMessageMephisto2AnswerListDir();
            entry.Data.ItemEOF = FileEOF.EOF;
            entry.Data.ItemNrOfIndexes = 42;
            entry.Data.HelperFilename = "M1.MOD".StringToByteArray();
            var segment = new StreamparserMessageMephisto2AnswerFile();
            segment.Data.ItemCRC = 0x1234;
            segment.Data.HelperData = new byte[] { 9, 8, 7, 6, 5 };
            var continueFile = new StreamparserMessageMephisto2CommandGetFile();
            continueFile.Data.ItemMode = FileModeId.Continue;

            var getFileBack = RoundTrip<StreamparserMessageMephisto2CommandGetFile>(StreamParser.ForCommands(2, 2), getFile);
            var entryBack = RoundTrip<StreamparserMessageMephisto2AnswerListDir>(StreamParser.ForAnswers(2, 2), entry);
            var segmentBack = RoundTrip<StreamparserMessageMephisto2AnswerFile>(StreamParser.ForAnswers(2, 2), segment);

            Assert.Equal(DirectoryId.Modus, getFileBack.Data.BlockNewFile.ItemDirectory);
            Assert.Equal("M1.MOD", getFileBack.Data.BlockNewFile.HelperFilename.StringFromByteArray());
            // In Continue mode the NewFile block is left out, so the frame stays at 4 + 1 bytes.
            Assert.Equal(4 + 1, StreamParser.ForCommands(2, 2).Write(continueFile).Length);
            Assert.Equal(FileEOF.EOF, entryBack.Data.ItemEOF);
            Assert.Equal(42, entryBack.Data.ItemNrOfIndexes);
            // Filename gives the helper bytes back as a string.
            Assert.Equal("M1.MOD", entryBack.Data.Filename);
            // ItemEOF was never set on the segment, and it reads back as NotEOF.
            Assert.Equal(FileEOF.NotEOF, segmentBack.Data.ItemEOF);
            Assert.Equal(0x1234, segmentBack.Data.ItemCRC);
            Assert.Equal(new byte[] { 9, 8, 7, 6, 5 }, segmentBack.Data.HelperData);
        }
    }
}
