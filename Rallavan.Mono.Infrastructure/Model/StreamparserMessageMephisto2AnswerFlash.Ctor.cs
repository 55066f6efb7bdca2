namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerFlash
    {
        /// <summary>
        /// Builds the flash content answer: up to 128 data bytes DataR0..DataR127 behind a hidden
        /// counter that starts at 0 and grows as bytes are filled in or read.
        /// </summary>
        public StreamparserMessageMephisto2AnswerFlash()
        {
            // The In lists place this answer between AnswerTime (9) and AnswerGetHoursAndMeasures
            // (16); 12 is the first number after SetAdjust (11) that no message uses. The command
            // that reads the flash has no class here.
            Id = 12;
            Name = "AnswerFlash";
            UniqueName = "AnswerFlash";

            var BFlashR0 = new CFlash { Name = "FlashR0", UniqueName = "FlashR0" };
            RepeatedBlock.Add<CData, byte>(BFlashR0, "Data", "DataByte", 128, 0);
            RootBlock[0] = BFlashR0;
        }
    }
}
