/*
 * Answers a usage service command with the used and free counts of one directory. Translate sends
 * either a Mephisto1 archive status request or a Mephisto2 ListDir, and records the pending
 * request only when estimateOnly is false. The answer handler either passes on the archive counts,
 * or counts listed names across Continue requests until EOF. Either way it raises one usage answer
 * built by Answer. Any other own answer clears the pending state and raises nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Rallavan.Mono.MephApi.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// Tells how much of a directory is used and free. A Mephisto1 counts its archive in records;
    /// a Mephisto2 lists the directory and counts its files, and as it offers no command that
    /// tells its free space, Free stays 0 there.
    /// </summary>
    [Export(typeof (IServiceTask))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class Usage : Base, IServiceTask
    {
        /// <summary>
        /// True while the archive status request waits for its answer.
        /// </summary>
        private bool _pendingMephisto1ArchiveStatus;
        private DirectoryId? _pendingMephisto2ListDir;
        /// <summary>
        /// Names counted so far in the running listing; reset when a listing starts.
        /// </summary>
        private int _mephisto2Files;

        public Usage()
        {
            SupportedCommand = typeof (StreamparserMessageMephistoSrvCommandUsage);
        }

        protected sealed override bool Translate(StreamparserMessage command, bool estimateOnly,
                                                 out List<StreamparserMessage> translatedCommands)
        {
            translatedCommands = new List<StreamparserMessage>();
            var usageCommand = command as StreamparserMessageMephistoSrvCommandUsage;
            if (usageCommand != null)
            {
                // Only the archive uses the Mephisto1 status; other directories, or a device
                // without it, fall through to ListDir, and with neither the command is not
                // translated.
                if (usageCommand.Data.ItemDirectory == DirectoryId.Archive &&
                    MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandArchiveGetStatus)))
                {
                    var cmd = new StreamparserMessageMephisto1CommandArchiveGetStatus();
                    if (!estimateOnly)
                    {
                        _pendingMephisto1ArchiveStatus = true;
                        Own(cmd);
                    }
                    translatedCommands.Add(cmd);
                }
                else if (MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto2CommandListDir)))
                {
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.NewDirectory;
                    cmd.Data.BlockNewDirectory.ItemDirectory = usageCommand.Data.ItemDirectory;
                    // An estimate builds the same command but records no pending state and owns
                    // nothing.
                    if (!estimateOnly)
                    {
                        _pendingMephisto2ListDir = usageCommand.Data.ItemDirectory;
                        _mephisto2Files = 0;
                        Own(cmd);
                    }
                    translatedCommands.Add(cmd);
                }
            }
            return translatedCommands.Count > 0;
        }

        protected override void _mephApiIOEngine_AnswerReceived(StreamparserMessage ans)
        {
            if (!IsOwnAnswer())
                return;
            if (ans is StreamparserMessageMephisto1AnswerArchiveStatus && _pendingMephisto1ArchiveStatus)
            {
                var data = (StreamparserMessageMephisto1AnswerArchiveStatus) ans;
                _pendingMephisto1ArchiveStatus = false;
                // The device's own Used and Free values pass through unchanged.
                OnAnswerReceived(Answer(DirectoryId.Archive, data.Data.ItemUsed, data.Data.ItemFree));
            }
            else if (ans is StreamparserMessageMephisto2AnswerListDir && _pendingMephisto2ListDir.HasValue)
            {
                var data = (StreamparserMessageMephisto2AnswerListDir) ans;
                // An empty directory is listed as one empty name with EOF.
                if (data.Data.Filename.Length > 0)
                    _mephisto2Files++;
                // Example: a directory with a and b answers a (NotEOF), then b (EOF); a Continue
                // goes out after a, and the usage answer carries Used 2, Free 0. An empty
                // directory gives Used 0.
                if (data.Data.ItemEOF == FileEOF.EOF)
                {
                    OnAnswerReceived(Answer(_pendingMephisto2ListDir.Value, _mephisto2Files, 0));
                    _pendingMephisto2ListDir = null;
                }
                else
                {
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.Continue;
                    MephApiIOEngine.Send(Own(cmd));
                }
            }
            else
            {
                // A timeout or NAck ends the flow.
                _pendingMephisto1ArchiveStatus = false;
                _pendingMephisto2ListDir = null;
            }
        }

        /// <summary>
        /// Builds the service usage answer; the Mephisto2 path passes 0 for Free.
        /// </summary>
        private static StreamparserMessage Answer(DirectoryId directory, int used, int free)
        {
            var answer = new StreamparserMessageMephistoSrvAnswerUsage();
            answer.Data.ItemDirectory = directory;
            answer.Data.ItemUsed = used;
            answer.Data.ItemFree = free;
            return answer;
        }
    }
}
