/*
 * Empties one device directory and then removes the matching rows from the track-geo model.
 * Translate picks the device path: a Mephisto1 archive or modus directory gets a single clear
 * command, and any other case starts a Mephisto2 listing with ListDir. The answer handler works
 * through the pending fields as a small state machine. It collects listed names with Continue
 * requests until EOF, sends one DeleteFile per name, and counts those answers down. The model rows
 * are deleted when the count reaches zero or the listing was empty. Pending state is set only when
 * estimateOnly is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Rallavan.Mono.MephApi.Interfaces;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// Deletes every file of a directory on the device: a Mephisto1 clears its archive or its
    /// modes, a Mephisto2 lists the directory and deletes each listed file. Once the device has
    /// confirmed, the model's rows of that directory are deleted too, so the model keeps showing
    /// the device's contents.
    /// </summary>
    [Export(typeof (IServiceTask))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class DeleteAllFiles : Base, IServiceTask
    {
        /// <summary>
        /// Model whose Files rows mirror the device; rows are matched by the MephistoPath prefix of
        /// the emptied directory.
        /// </summary>
        private readonly IModelRepositoryTrackGeoService _trackGeoModel;

        /// <summary>
        /// Set while a Mephisto1 clear waits for its Ack; holds the directory whose model rows go
        /// when the Ack comes.
        /// </summary>
        private DirectoryId? _pendingMephisto1Clear;
        /// <summary>
        /// Directory of a running Mephisto2 listing or delete run; it stays set until the model
        /// rows are deleted or another own answer ends the flow.
        /// </summary>
        private DirectoryId? _pendingMephisto2ListDir;
        private List<string> _pendingMephisto2Filenames = new List<string>();
        /// <summary>
        /// Count of delete answers still due; while it is above zero, every own answer counts it
        /// down and ListDir answers are not read as entries.
        /// </summary>
        private int _pendingMephisto2DeleteFile;

        [ImportingConstructor]
        public DeleteAllFiles(IModelRepositoryTrackGeoService trackGeoModel)
        {
            _trackGeoModel = trackGeoModel;
            SupportedCommand = typeof (StreamparserMessageMephistoSrvCommandDeleteAllFiles);
        }

        protected sealed override bool Translate(StreamparserMessage command, bool estimateOnly,
                                                 out List<StreamparserMessage> translatedCommands)
        {
            translatedCommands = new List<StreamparserMessage>();
            var deleteCommand = command as StreamparserMessageMephistoSrvCommandDeleteAllFiles;
            if (deleteCommand != null)
            {
                var directory = deleteCommand.Data.ItemDirectory;
                // The Mephisto1 clears are used where they match the directory; any other
                // directory, or a device without them, needs both ListDir and DeleteFile, else the
                // command is not translated.
                if (directory == DirectoryId.Archive &&
                    MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandArchiveClear)))
                    translatedCommands.Add(new StreamparserMessageMephisto1CommandArchiveClear());
                else if (directory == DirectoryId.Modus &&
                         MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandModiClear)))
                    translatedCommands.Add(new StreamparserMessageMephisto1CommandModiClear());
                else if (MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto2CommandListDir)) &&
                         MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto2CommandDeleteFile)))
                {
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.NewDirectory;
                    cmd.Data.BlockNewDirectory.ItemDirectory = directory;
                    translatedCommands.Add(cmd);
                    // A fresh name list per run, so names from an earlier run are not deleted
                    // again.
                    if (!estimateOnly)
                    {
                        _pendingMephisto2ListDir = directory;
                        _pendingMephisto2Filenames = new List<string>();
                    }
                }
                else
                    return false;

                if (!estimateOnly)
                {
                    // Only the clear paths leave the listing unset, so only they record a pending
                    // clear; each path yields exactly one command, and that one is owned.
                    if (!_pendingMephisto2ListDir.HasValue)
                        _pendingMephisto1Clear = directory;
                    Own(translatedCommands[0]);
                }
            }
            return translatedCommands.Count > 0;
        }

        protected override void _mephApiIOEngine_AnswerReceived(StreamparserMessage ans)
        {
            if (!IsOwnAnswer())
                return;
            if (ans is StreamparserMessageMephisto1Ack && _pendingMephisto1Clear.HasValue)
            {
                DeleteFromTrackGeoModel(_pendingMephisto1Clear.Value);
                _pendingMephisto1Clear = null;
            }
            else if (ans is StreamparserMessageMephisto2AnswerListDir && _pendingMephisto2ListDir.HasValue &&
                     _pendingMephisto2DeleteFile == 0)
            {
                // Example: a directory with files a and b answers a (NotEOF), then b (EOF); a
                // Continue is sent after a, and after b two deletes go out and the count becomes
                // 2.
                var data = (StreamparserMessageMephisto2AnswerListDir) ans;
                // An empty directory is listed as one empty name with EOF.
                if (data.Data.Filename.Length > 0)
                    _pendingMephisto2Filenames.Add(data.Data.Filename);
                if (data.Data.ItemEOF != FileEOF.EOF)
                {
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.Continue;
                    // Continue names no directory; it asks for the next entry of the listing
                    // started with NewDirectory.
                    MephApiIOEngine.Send(Own(cmd));
                }
                else if (_pendingMephisto2Filenames.Any())
                {
                    // The whole listing is taken before the first delete, so deleting does not
                    // disturb the listing.
                    foreach (var filename in _pendingMephisto2Filenames)
                    {
                        var cmd = new StreamparserMessageMephisto2CommandDeleteFile();
                        cmd.Data.ItemDirectory = _pendingMephisto2ListDir.Value;
                        cmd.Data.HelperFilename = filename.StringToByteArray();
                        cmd.Data.BlockFilenameMultiplicity = filename.Length;
                        MephApiIOEngine.Send(Own(cmd));
                    }
                    _pendingMephisto2DeleteFile = _pendingMephisto2Filenames.Count;
                }
                else
                {
                    // Nothing was listed, so no delete is sent and the model rows are deleted
                    // right away.
                    DeleteFromTrackGeoModel(_pendingMephisto2ListDir.Value);
                    _pendingMephisto2ListDir = null;
                }
            }
            else if (_pendingMephisto2DeleteFile > 0)
            {
                // Every delete is answered, by an Ack, a NAck or a timeout; the model is cleaned
                // up after the last one.
                _pendingMephisto2DeleteFile--;
                if (_pendingMephisto2DeleteFile == 0)
                {
                    DeleteFromTrackGeoModel(_pendingMephisto2ListDir.Value);
                    _pendingMephisto2ListDir = null;
                }
            }
            else
            {
                // Any other own answer, such as a NAck outside a delete run, drops the pending
                // clear or listing without touching the model.
                _pendingMephisto1Clear = null;
                _pendingMephisto2ListDir = null;
            }
        }

        private void DeleteFromTrackGeoModel(DirectoryId directory)
        {
            // Example: for DirectoryId.Modus the prefix is Mephisto:\Modi\, so every row named
            // under it goes; ToArray copies the matches before any row is deleted, and
            // AcceptChanges commits the deletions.
            var files =
                _trackGeoModel.Model.Files.Where(r => r.Name.StartsWith(MephApiIOEngine.MephistoPath(directory))).ToArray();
            foreach (var file in files)
                file.Delete();
            _trackGeoModel.Model.AcceptChanges();
        }
    }
}
