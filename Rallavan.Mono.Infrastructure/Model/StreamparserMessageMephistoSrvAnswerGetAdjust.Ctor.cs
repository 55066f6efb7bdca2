using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephistoSrvAnswerGetAdjust
    {
        /// <summary>
        /// Builds the service answer with the device's adjust values: up to 128 lists
        /// AdjustListR0..AdjustListR127 of one item each behind a hidden counter that starts at 0.
        /// Like the other MephistoSrv messages it keeps Id 0: it passes in process and never goes
        /// on the wire.
        /// </summary>
        public StreamparserMessageMephistoSrvAnswerGetAdjust()
        {
            Name = "AnswerGetAdjust";
            UniqueName = "AnswerGetAdjust";

            var BGetAdjustR0 = new CGetAdjust { Name = "GetAdjustR0", UniqueName = "GetAdjustR0" };
            RepeatedBlock.Add<CAdjustList, IItem>(BGetAdjustR0, "AdjustList", "Item", 128, 0);
            RootBlock[0] = BGetAdjustR0;
        }
    }
}
