/*
 * Declares the Mephisto1 message with Id 0x10 and a static catalogue that groups Mephisto1 message
 * types into In and Out lists under the suffixes 0, 3 and 4. Each list holds types, not instances.
 * The 0 lists are small subsets of the 3 and 4 lists. The 3 and 4 In lists differ only in their
 * two adjust answers. The 3 and 4 Out lists hold the same types in the same order.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Rallavan.Mono.Infrastructure.Interfaces;

    /// <summary>
    /// The constructor sets only the identity: Id 0x10, with Name and UniqueName both
    /// "AnswerMessDataNoData". It adds nothing to RootBlock, unlike the Ack constructor in the
    /// other file, which fills RootBlock[0]. This type is the last entry of both Available3In and
    /// Available4In.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerMessDataNoData : StreamparserMessage
    {
        public StreamparserMessageMephisto1AnswerMessDataNoData()
        {
            Id = 0x10;
            Name = "AnswerMessDataNoData";
            UniqueName = "AnswerMessDataNoData";
        }
    }

    /// <summary>
    /// Suppresses the CA1052 analysis warning for this class; being declared static, it is already
    /// sealed and cannot be instantiated.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public static class Mephisto1
    {
        /// <summary>
        /// All six lists are public static fields of type List, so one List object is shared by
        /// every reader in the process. An Add, Remove or reassignment by any caller changes what
        /// every later reader sees. This inbound set holds only the Status and Code answers, which
        /// also open Available3In and Available4In in the same order.
        /// </summary>
        public static List<System.Type> Available0In = new List<System.Type>{
            typeof (StreamparserMessageMephisto1AnswerStatus), 
            typeof (StreamparserMessageMephisto1AnswerCode)
        };

        /// <summary>
        /// The outbound counterpart of Available0In: the Status, SaveCode and SetCode commands,
        /// each of which also appears in Available3Out and Available4Out.
        /// </summary>
        public static List<System.Type> Available0Out = new List<System.Type>{
            typeof (StreamparserMessageMephisto1CommandStatus), 
            typeof (StreamparserMessageMephisto1CommandSaveCode), 
            typeof (StreamparserMessageMephisto1CommandSetCode)
        };

        /// <summary>
        /// Extends Available0In with message-data, error, ack, archive, Modi, EEPROM and adjust
        /// answers. It matches Available4In entry for entry except at the two adjust positions,
        /// where this list has AdjustDat and AdjustDet and Available4In has AdjustDat4 and
        /// AdjustDet4.
        /// </summary>
        public static List<System.Type> Available3In = new List<System.Type>{
            typeof (StreamparserMessageMephisto1AnswerStatus), 
            typeof (StreamparserMessageMephisto1AnswerCode), 
            typeof (StreamparserMessageMephisto1AnswerMessData), 
            typeof (StreamparserMessageMephisto1AnswerMessError), 
            typeof (StreamparserMessageMephisto1Ack), 
            typeof (StreamparserMessageMephisto1AnswerDStatusData), 
            typeof (StreamparserMessageMephisto1AnswerArchiveStatus),
            typeof (StreamparserMessageMephisto1AnswerArchiveData), 
            typeof (StreamparserMessageMephisto1AnswerNoData), 
            typeof (StreamparserMessageMephisto1AnswerModiN), 
            typeof (StreamparserMessageMephisto1AnswerModiData), 
            typeof (StreamparserMessageMephisto1AnswerEeepromData), 
            typeof (StreamparserMessageMephisto1AnswerEeAck), 
            typeof (StreamparserMessageMephisto1AnswerAdjustDat), 
            typeof (StreamparserMessageMephisto1AnswerAdjustDet), 
            typeof (StreamparserMessageMephisto1AnswerMessDataData), 
            typeof (StreamparserMessageMephisto1AnswerMessDataNoData)
        };

        /// <summary>
        /// Holds the same types in the same order as Available4Out, but as a separate List object.
        /// Editing one of the two lists leaves the other unchanged.
        /// </summary>
        public static List<System.Type> Available3Out = new List<System.Type>{
            typeof (StreamparserMessageMephisto1CommandStatus), 
            typeof (StreamparserMessageMephisto1CommandSaveCode), 
            typeof (StreamparserMessageMephisto1CommandMessCmd), 
            typeof (StreamparserMessageMephisto1CommandSetCode), 
            typeof (StreamparserMessageMephisto1CommandRestartSoft), 
            typeof (StreamparserMessageMephisto1CommandPowerOff), 
            typeof (StreamparserMessageMephisto1CommandContrast), 
            typeof (StreamparserMessageMephisto1CommandSetTime), 
            typeof (StreamparserMessageMephisto1CommandDStatusGet), 
            typeof (StreamparserMessageMephisto1CommandArchiveGetStatus), 
            typeof (StreamparserMessageMephisto1CommandArchiveGetData), 
            typeof (StreamparserMessageMephisto1CommandArchiveClear), 
            typeof (StreamparserMessageMephisto1CommandModiGetN), 
            typeof (StreamparserMessageMephisto1CommandModiLoad), 
            typeof (StreamparserMessageMephisto1CommandModiClear), 
            typeof (StreamparserMessageMephisto1CommandModiSave), 
            typeof (StreamparserMessageMephisto1CommandResetTimeCnt), 
            typeof (StreamparserMessageMephisto1CommandSetCompany), 
            typeof (StreamparserMessageMephisto1CommandReadEepromData), 
            typeof (StreamparserMessageMephisto1CommandWriteEepromData), 
            typeof (StreamparserMessageMephisto1CommandArchivePutData), 
            typeof (StreamparserMessageMephisto1CommandGetAdjust), 
            typeof (StreamparserMessageMephisto1CommandGetAdjustDet), 
            typeof (StreamparserMessageMephisto1CommandMessDataGet)
        };

        /// <summary>
        /// The only difference from Available3In is the pair AdjustDat4 and AdjustDet4, which take
        /// the places of AdjustDat and AdjustDet. Every other entry and its position match.
        /// </summary>
        public static List<System.Type> Available4In = new List<System.Type>{
            typeof (StreamparserMessageMephisto1AnswerStatus), 
            typeof (StreamparserMessageMephisto1AnswerCode), 
            typeof (StreamparserMessageMephisto1AnswerMessData), 
            typeof (StreamparserMessageMephisto1AnswerMessError), 
            typeof (StreamparserMessageMephisto1Ack), 
            typeof (StreamparserMessageMephisto1AnswerDStatusData), 
            typeof (StreamparserMessageMephisto1AnswerArchiveStatus),
            typeof (StreamparserMessageMephisto1AnswerArchiveData), 
            typeof (StreamparserMessageMephisto1AnswerNoData), 
            typeof (StreamparserMessageMephisto1AnswerModiN), 
            typeof (StreamparserMessageMephisto1AnswerModiData), 
            typeof (StreamparserMessageMephisto1AnswerEeepromData), 
            typeof (StreamparserMessageMephisto1AnswerEeAck), 
            typeof (StreamparserMessageMephisto1AnswerAdjustDat4), 
            typeof (StreamparserMessageMephisto1AnswerAdjustDet4), 
            typeof (StreamparserMessageMephisto1AnswerMessDataData), 
            typeof (StreamparserMessageMephisto1AnswerMessDataNoData)
        };

        /// <summary>
        /// An independent copy of the Available3Out entries. Keep both lists in step if a command
        /// should be available under both suffixes.
        /// </summary>
        public static List<System.Type> Available4Out = new List<System.Type>{
            typeof (StreamparserMessageMephisto1CommandStatus), 
            typeof (StreamparserMessageMephisto1CommandSaveCode), 
            typeof (StreamparserMessageMephisto1CommandMessCmd), 
            typeof (StreamparserMessageMephisto1CommandSetCode), 
            typeof (StreamparserMessageMephisto1CommandRestartSoft), 
            typeof (StreamparserMessageMephisto1CommandPowerOff), 
            typeof (StreamparserMessageMephisto1CommandContrast), 
            typeof (StreamparserMessageMephisto1CommandSetTime), 
            typeof (StreamparserMessageMephisto1CommandDStatusGet), 
            typeof (StreamparserMessageMephisto1CommandArchiveGetStatus), 
            typeof (StreamparserMessageMephisto1CommandArchiveGetData), 
            typeof (StreamparserMessageMephisto1CommandArchiveClear), 
            typeof (StreamparserMessageMephisto1CommandModiGetN), 
            typeof (StreamparserMessageMephisto1CommandModiLoad), 
            typeof (StreamparserMessageMephisto1CommandModiClear), 
            typeof (StreamparserMessageMephisto1CommandModiSave), 
            typeof (StreamparserMessageMephisto1CommandResetTimeCnt), 
            typeof (StreamparserMessageMephisto1CommandSetCompany), 
            typeof (StreamparserMessageMephisto1CommandReadEepromData), 
            typeof (StreamparserMessageMephisto1CommandWriteEepromData), 
            typeof (StreamparserMessageMephisto1CommandArchivePutData), 
            typeof (StreamparserMessageMephisto1CommandGetAdjust), 
            typeof (StreamparserMessageMephisto1CommandGetAdjustDet), 
            typeof (StreamparserMessageMephisto1CommandMessDataGet)
        };
    }
}
