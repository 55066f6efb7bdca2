/*
 * Lists the message types for the MephistoSrv channel in two static registries: Available1In holds
 * the ten answer types that can arrive and Available1Out the twenty-four command types that can be
 * sent. The lists hold Type objects rather than instances, so any message object has to be built
 * from the type by the code that reads the list. Both are public fields, initialised once when the
 * class is first used and shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace Rallavan.Mono.Infrastructure.Model
{
    public static class MephistoSrv
    {
        /// <summary>
        /// Status, ExtendedStatus, Usage, ListDir and LastMeasured appear here as answers and again
        /// in Available1Out as commands, so the direction, not the topic name alone, decides which
        /// class applies.
        /// </summary>
        public static List<Type> Available1In = new List<Type>() { 
                    typeof(StreamparserMessageMephistoSrvAnswerNAck), 
                    typeof(StreamparserMessageMephistoSrvAnswerTimeout),
                    typeof(StreamparserMessageMephistoSrvAnswerStatus),
                    typeof(StreamparserMessageMephistoSrvAnswerExtendedStatus),
                    typeof(StreamparserMessageMephistoSrvAnswerUsage), 
                    typeof(StreamparserMessageMephistoSrvAnswerMeasuredSensor), 
                    typeof(StreamparserMessageMephistoSrvAnswerMeasuredFull),
                    typeof(StreamparserMessageMephistoSrvAnswerListDir),
                    typeof(StreamparserMessageMephistoSrvAnswerLastMeasured),
                    typeof(StreamparserMessageMephistoSrvAnswerGetAdjust),
        };

        /// <summary>
        /// The field is not readonly and the list is mutable, so an Add, Remove or reassignment
        /// anywhere changes what every later reader sees; the order is insertion order and nothing
        /// shown here gives it a meaning.
        /// </summary>
        public static List<Type> Available1Out = new List<Type>() { 
                    typeof(StreamparserMessageMephistoSrvCommandSaveCode),
                    typeof(StreamparserMessageMephistoSrvCommandSetCode),
                    typeof(StreamparserMessageMephistoSrvCommandStatus), 
                    typeof(StreamparserMessageMephistoSrvCommandExtendedStatus), 
                    typeof(StreamparserMessageMephistoSrvCommandContrast),
                    typeof(StreamparserMessageMephistoSrvCommandMeasureSensors),
                    typeof(StreamparserMessageMephistoSrvCommandMeasureFull), 
                    typeof(StreamparserMessageMephistoSrvCommandResetWay),
                    typeof(StreamparserMessageMephistoSrvCommandSwitchOffDevice),
                    typeof(StreamparserMessageMephistoSrvCommandLastMeasured),
                    typeof(StreamparserMessageMephistoSrvCommandGetTime),
                    typeof(StreamparserMessageMephistoSrvCommandSetTime),
                    typeof(StreamparserMessageMephistoSrvCommandGetHoursAndMeasures),
                    typeof(StreamparserMessageMephistoSrvCommandDeleteHoursAndMeasures),
                    typeof(StreamparserMessageMephistoSrvCommandSetAdjust),
                    typeof(StreamparserMessageMephistoSrvCommandGetTestSetValue),
                    typeof(StreamparserMessageMephistoSrvCommandCantNullBalance),
                    typeof(StreamparserMessageMephistoSrvCommandListDir),
                    typeof(StreamparserMessageMephistoSrvCommandUsage),
                    typeof(StreamparserMessageMephistoSrvCommandGetFile),
                    typeof(StreamparserMessageMephistoSrvCommandPutSelected),
                    typeof(StreamparserMessageMephistoSrvCommandDeleteFile),
                    typeof(StreamparserMessageMephistoSrvCommandDeleteAllFiles),
                    typeof(StreamparserMessageMephistoSrvCommandGetCurrent)
        };
    }
}
