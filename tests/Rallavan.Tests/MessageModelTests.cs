/*
 * Checks message classes at their data level: repeated blocks take their multiplicity from the
 * highest written index, a variant block is valid only for the mode that picks it, and adapters
 * and Gui properties turn raw bytes into display text and raise change notices for it. Each test
 * builds a message, sets fields through Data and reads results there or through Items found by
 * UniqueName.
 */
using System.Collections.Generic;
using System.Linq;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Xunit;

namespace Rallavan.Tests
{
    public class MessageModelTests
    {
        [Fact]
        public void WritingARepeatedElementRaisesItsMultiplicityCounter()
        {
            var nack = new StreamparserMessageMephisto2NAck();
            // A fresh message has no repeated entries, so even index 0 lies outside the
            // multiplicity.
            Assert.Equal(0, nack.Data.BlockAdditionalInfoMultiplicity);
            Assert.False(nack.Data.BlockAdditionalInfo[0].IsValidMultiplicity);

            // Writing index 2 raises the count to 3 and fills the earlier entries with zero bytes,
            // as HelperAdditionalInfo shows.
            nack.Data.BlockAdditionalInfo[2].ItemInfo = 7;

            Assert.Equal(3, nack.Data.BlockAdditionalInfoMultiplicity);
            Assert.True(nack.Data.BlockAdditionalInfo[2].IsValidMultiplicity);
            Assert.False(nack.Data.BlockAdditionalInfo[3].IsValidMultiplicity);
            Assert.Equal(new byte[] { 0, 0, 7 }, nack.Data.HelperAdditionalInfo);
            // items report the validity of the block they belong to
            var info3 = nack.Items.Single(i => i.UniqueName == "InfoR3");
            Assert.False(info3.IsValidMultiplicity);
        }

        [Fact]
        public void AVariantBlockIsValidOnlyForTheModeThatChoosesIt()
        {
            var listDir = new StreamparserMessageMephisto2CommandListDir();
            listDir.Data.ItemMode = DirectoryModeId.Continue;
            // In Continue mode the NewDirectory block and its items are not valid.
            Assert.False(listDir.Data.BlockNewDirectory.IsValid);
            Assert.False(listDir.Items.Single(i => i.UniqueName == "DirectoryR0").IsValid);

            listDir.Data.ItemMode = DirectoryModeId.NewDirectory;
            Assert.True(listDir.Data.BlockNewDirectory.IsValid);
        }

        [Fact]
        public void AMessagesTextAdaptersTurnItsBytesIntoTextAndBack()
        {
            var archive = new StreamparserMessageMephisto1AnswerArchiveData();
            archive.Data.HelperText = "F1;P7".StringToByteArray();
            // the text field ends at its first NUL byte
            Assert.Equal("F1;P7", archive.Data.AdapterText);

            var status = new StreamparserMessageMephisto2AnswerStatus();
            // 0x0205 is read as high byte 2 and low byte 05 and shown as "2.05".
            status.Data.ItemColibriImageVersion = 0x0205;
            Assert.Equal("2.05", status.Data.ColibriImageVersionGui);

            // each display text is told when its own bytes change, so the screen refreshes it
            var detail = new StreamparserMessageMephisto2AnswerStatusDetail();
            var changed = new List<string>();
            // Only items whose UniqueName contains "Gui" are watched, so the list records which
            // display texts were notified.
            foreach (var item in detail.Items.Where(i => i.UniqueName.Contains("Gui")))
                item.PropertyChanged += (s, e) => changed.Add(((IItem)s).UniqueName);
            detail.Data.BlockPicSerial[0].ItemPicSerialItem = 0x12;
            detail.Data.BlockDlsSerial[0].ItemDlsSerialItem = 0x34;
            detail.Data.BlockDlsSoftwareVersionMeasure[0].ItemDlsSoftwareVersionMeasureChar = (byte)'1';
            // Distinct drops repeated notices, so the check covers which texts changed and in what
            // order they first changed.
            Assert.Equal(new[] { "PicSerialGuiR0", "DlsSerialGuiR0", "DlsSoftwareVersionMeasureGuiR0" }, changed.Distinct());
        }
    }
}
