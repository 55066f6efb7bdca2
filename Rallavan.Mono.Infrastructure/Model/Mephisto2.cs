/*
 * Holds eight fixed lists of message types, paired as In and Out sets for the suffixes 0, 2, 3 and
 * 4, which other code can read to see which message classes belong to each set. Each list is built
 * once, when the class is first used, and nothing here reads or changes it afterwards. Each larger
 * suffix repeats the previous set of its direction in the same order and appends new types at the
 * end, so every set is a prefix of the next one in the same direction. The fields are public,
 * static and not readonly, so an Add, a Remove or a reassignment through any reference is seen by
 * every reader.
 */
using System.Collections.Generic;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
	/// <summary>
	/// There is no instance state. Each list field is written out in full with no reference to
	/// another field, so the order in which they are initialised does not matter.
	/// </summary>
	public static class Mephisto2
	{
		/// <summary>
		/// Holds one entry, the status answer type. Its Out partner below likewise holds only the
		/// status command type, which makes the 0 pair the smallest sets.
		/// </summary>
		public static List<System.Type> Available0In = new List<System.Type>{
			typeof(StreamparserMessageMephisto2AnswerStatus)
		};
		public static List<System.Type> Available0Out = new List<System.Type>{
			typeof(StreamparserMessageMephisto2CommandStatus)
		};
		/// <summary>
		/// Holds 17 types: the 0 set's status answer first, then 16 more. Besides Answer types it
		/// lists CommandSendLastData and the Ack, NAck and Busy types, so a check over this list
		/// cannot assume that every entry's name starts with Answer.
		/// </summary>
		public static List<System.Type> Available2In = new List<System.Type>{
			typeof(StreamparserMessageMephisto2AnswerStatus),
			typeof(StreamparserMessageMephisto2AnswerMeasurePrimary),
			typeof(StreamparserMessageMephisto2AnswerMeasureSecondary),
			typeof(StreamparserMessageMephisto2AnswerMeasureFull),
			typeof(StreamparserMessageMephisto2AnswerStatusDetail),
			typeof(StreamparserMessageMephisto2AnswerSendKeyState),
			typeof(StreamparserMessageMephisto2AnswerTime),
			typeof(StreamparserMessageMephisto2AnswerFlash),
			typeof(StreamparserMessageMephisto2AnswerGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandSendLastData),
			typeof(StreamparserMessageMephisto2AnswerFile),
			typeof(StreamparserMessageMephisto2AnswerListDir),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2NAck),
			typeof(StreamparserMessageMephisto2Busy),
			typeof(StreamparserMessageMephisto2AnswerAdjust),
			typeof(StreamparserMessageMephisto2AnswerCurrent)
		};
		/// <summary>
		/// Holds 26 types, beginning with the status command from the 0 set. The Ack type appears
		/// here as well as in Available2In, so one type can sit in both directions. Not every
		/// Command has an Answer of the same stem, and AnswerFlash in the In list has no Command
		/// here.
		/// </summary>
		public static List<System.Type> Available2Out = new List<System.Type>{
			typeof(StreamparserMessageMephisto2CommandStatus),
			typeof(StreamparserMessageMephisto2CommandStatusDetail),
			typeof(StreamparserMessageMephisto2CommandMeasurePrimary),
			typeof(StreamparserMessageMephisto2CommandMeasureSecondary),
			typeof(StreamparserMessageMephisto2CommandResetWay),
			typeof(StreamparserMessageMephisto2CommandSwitchOffDevice),
			typeof(StreamparserMessageMephisto2CommandChangeLight),
			typeof(StreamparserMessageMephisto2CommandSendKeyState),
			typeof(StreamparserMessageMephisto2CommandSetTime),
			typeof(StreamparserMessageMephisto2CommandGetTime),
			typeof(StreamparserMessageMephisto2CommandGetAdjust),
			typeof(StreamparserMessageMephisto2CommandSetAdjust),
			typeof(StreamparserMessageMephisto2CommandGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandDeleteHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandMeasureFull),
			typeof(StreamparserMessageMephisto2CommandRestartSoft),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2CommandGetLastData),
			typeof(StreamparserMessageMephisto2CommandRemoteClickButton),
			typeof(StreamparserMessageMephisto2CommandCantNullBalance),
			typeof(StreamparserMessageMephisto2CommandGetFile),
			typeof(StreamparserMessageMephisto2CommandPutFile),
			typeof(StreamparserMessageMephisto2CommandListDir),
			typeof(StreamparserMessageMephisto2CommandDeleteFile),
			typeof(StreamparserMessageMephisto2CommandGetCurrent),
			typeof(StreamparserMessageMephisto2CommandSetCurrent)
		};
		/// <summary>
		/// Holds 19 types: the exact 17 of Available2In in the same order, with the two
		/// smart-battery answer types appended at the end. Keeping the shared part in the same
		/// order matters to any code that reads entries by position.
		/// </summary>
		public static List<System.Type> Available3In = new List<System.Type>{
			typeof(StreamparserMessageMephisto2AnswerStatus),
			typeof(StreamparserMessageMephisto2AnswerMeasurePrimary),
			typeof(StreamparserMessageMephisto2AnswerMeasureSecondary),
			typeof(StreamparserMessageMephisto2AnswerMeasureFull),
			typeof(StreamparserMessageMephisto2AnswerStatusDetail),
			typeof(StreamparserMessageMephisto2AnswerSendKeyState),
			typeof(StreamparserMessageMephisto2AnswerTime),
			typeof(StreamparserMessageMephisto2AnswerFlash),
			typeof(StreamparserMessageMephisto2AnswerGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandSendLastData),
			typeof(StreamparserMessageMephisto2AnswerFile),
			typeof(StreamparserMessageMephisto2AnswerListDir),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2NAck),
			typeof(StreamparserMessageMephisto2Busy),
			typeof(StreamparserMessageMephisto2AnswerAdjust),
			typeof(StreamparserMessageMephisto2AnswerCurrent),
			typeof(StreamparserMessageMephisto2AnswerOperatingDataSmartBattery),
			typeof(StreamparserMessageMephisto2AnswerProductionDataSmartBattery)
		};
		/// <summary>
		/// Holds 28 types: Available2Out unchanged, plus the two smart-battery command types at the
		/// end. These mirror the two answers added to Available3In.
		/// </summary>
		public static List<System.Type> Available3Out = new List<System.Type>{
			typeof(StreamparserMessageMephisto2CommandStatus),
			typeof(StreamparserMessageMephisto2CommandStatusDetail),
			typeof(StreamparserMessageMephisto2CommandMeasurePrimary),
			typeof(StreamparserMessageMephisto2CommandMeasureSecondary),
			typeof(StreamparserMessageMephisto2CommandResetWay),
			typeof(StreamparserMessageMephisto2CommandSwitchOffDevice),
			typeof(StreamparserMessageMephisto2CommandChangeLight),
			typeof(StreamparserMessageMephisto2CommandSendKeyState),
			typeof(StreamparserMessageMephisto2CommandSetTime),
			typeof(StreamparserMessageMephisto2CommandGetTime),
			typeof(StreamparserMessageMephisto2CommandGetAdjust),
			typeof(StreamparserMessageMephisto2CommandSetAdjust),
			typeof(StreamparserMessageMephisto2CommandGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandDeleteHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandMeasureFull),
			typeof(StreamparserMessageMephisto2CommandRestartSoft),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2CommandGetLastData),
			typeof(StreamparserMessageMephisto2CommandRemoteClickButton),
			typeof(StreamparserMessageMephisto2CommandCantNullBalance),
			typeof(StreamparserMessageMephisto2CommandGetFile),
			typeof(StreamparserMessageMephisto2CommandPutFile),
			typeof(StreamparserMessageMephisto2CommandListDir),
			typeof(StreamparserMessageMephisto2CommandDeleteFile),
			typeof(StreamparserMessageMephisto2CommandGetCurrent),
			typeof(StreamparserMessageMephisto2CommandSetCurrent),
			typeof(StreamparserMessageMephisto2CommandOperatingDataSmartBattery),
			typeof(StreamparserMessageMephisto2CommandProductionDataSmartBattery)
		};
		/// <summary>
		/// Holds 20 types: Available3In plus AnswerGetVersions. The nested blocks of that message
		/// type are declared in StreamparserMessageMephisto2AnswerGetVersions.
		/// </summary>
		public static List<System.Type> Available4In = new List<System.Type>{
			typeof(StreamparserMessageMephisto2AnswerStatus),
			typeof(StreamparserMessageMephisto2AnswerMeasurePrimary),
			typeof(StreamparserMessageMephisto2AnswerMeasureSecondary),
			typeof(StreamparserMessageMephisto2AnswerMeasureFull),
			typeof(StreamparserMessageMephisto2AnswerStatusDetail),
			typeof(StreamparserMessageMephisto2AnswerSendKeyState),
			typeof(StreamparserMessageMephisto2AnswerTime),
			typeof(StreamparserMessageMephisto2AnswerFlash),
			typeof(StreamparserMessageMephisto2AnswerGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandSendLastData),
			typeof(StreamparserMessageMephisto2AnswerFile),
			typeof(StreamparserMessageMephisto2AnswerListDir),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2NAck),
			typeof(StreamparserMessageMephisto2Busy),
			typeof(StreamparserMessageMephisto2AnswerAdjust),
			typeof(StreamparserMessageMephisto2AnswerCurrent),
			typeof(StreamparserMessageMephisto2AnswerOperatingDataSmartBattery),
			typeof(StreamparserMessageMephisto2AnswerProductionDataSmartBattery),
			typeof(StreamparserMessageMephisto2AnswerGetVersions)
		};
		/// <summary>
		/// Holds 30 types: Available3Out plus CommandGetVersions and CommandSetSerialNrs.
		/// Available4In has no Answer type with the SetSerialNrs stem.
		/// </summary>
		public static List<System.Type> Available4Out = new List<System.Type>{
			typeof(StreamparserMessageMephisto2CommandStatus),
			typeof(StreamparserMessageMephisto2CommandStatusDetail),
			typeof(StreamparserMessageMephisto2CommandMeasurePrimary),
			typeof(StreamparserMessageMephisto2CommandMeasureSecondary),
			typeof(StreamparserMessageMephisto2CommandResetWay),
			typeof(StreamparserMessageMephisto2CommandSwitchOffDevice),
			typeof(StreamparserMessageMephisto2CommandChangeLight),
			typeof(StreamparserMessageMephisto2CommandSendKeyState),
			typeof(StreamparserMessageMephisto2CommandSetTime),
			typeof(StreamparserMessageMephisto2CommandGetTime),
			typeof(StreamparserMessageMephisto2CommandGetAdjust),
			typeof(StreamparserMessageMephisto2CommandSetAdjust),
			typeof(StreamparserMessageMephisto2CommandGetHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandDeleteHoursAndMeasures),
			typeof(StreamparserMessageMephisto2CommandMeasureFull),
			typeof(StreamparserMessageMephisto2CommandRestartSoft),
			typeof(StreamparserMessageMephisto2Ack),
			typeof(StreamparserMessageMephisto2CommandGetLastData),
			typeof(StreamparserMessageMephisto2CommandRemoteClickButton),
			typeof(StreamparserMessageMephisto2CommandCantNullBalance),
			typeof(StreamparserMessageMephisto2CommandGetFile),
			typeof(StreamparserMessageMephisto2CommandPutFile),
			typeof(StreamparserMessageMephisto2CommandListDir),
			typeof(StreamparserMessageMephisto2CommandDeleteFile),
			typeof(StreamparserMessageMephisto2CommandGetCurrent),
			typeof(StreamparserMessageMephisto2CommandSetCurrent),
			typeof(StreamparserMessageMephisto2CommandOperatingDataSmartBattery),
			typeof(StreamparserMessageMephisto2CommandProductionDataSmartBattery),
			typeof(StreamparserMessageMephisto2CommandGetVersions),
			typeof(StreamparserMessageMephisto2CommandSetSerialNrs)
		};
	}
}
