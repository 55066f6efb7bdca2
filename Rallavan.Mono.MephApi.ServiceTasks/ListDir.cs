/*
 * Translates a service request to list a device directory into device commands, then fills the
 * shared track-geometry model from the answers. Translate picks one route: an archive status
 * query, a mode count query, or a block-mode directory listing, depending on the directory and on
 * which commands the engine offers. It also deletes the model's rows for that directory. Answers
 * come back through _mephApiIOEngine_AnswerReceived, where pending flags and counters decide which
 * answers are accepted and which follow-up commands are sent. Listed files are fetched one at a
 * time and offered to the imported parsers. Any change to the model's files, fixpoints or measure
 * modes republishes a listing answer for every directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using Rallavan.Mono.MephApi.Interfaces;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// NonShared means MEF creates a new instance for each import, so the pending-request fields
    /// below belong to one task instance and are not shared.
    /// </summary>
    [Export(typeof (IServiceTask))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ListDir : Base, IServiceTask
    {
        /// <summary>
        /// These parsers are tried in sequence on each fetched file, and the first one that returns
        /// true ends the search.
        /// </summary>
        [ImportMany(typeof (IImportMeasureFileService))]
        private IEnumerable<IImportMeasureFileService> _importMeasureService { get; set; }

        /// <summary>
        /// These parsers are tried only after no measure parser has accepted the file.
        /// </summary>
        [ImportMany(typeof (IImportModiFileService))]
        private IEnumerable<IImportModiFileService> _importModiService { get; set; }

        /// <summary>
        /// Shared model that this class both clears and fills, and whose change events it listens
        /// to.
        /// </summary>
        private readonly IModelRepositoryTrackGeoService _trackGeoModel;

        /// <summary>
        /// Set when an archive status query is really sent; the first matching answer clears it, so
        /// any later status answers are ignored.
        /// </summary>
        private bool _pendingMephisto1ArchiveStatus;
        /// <summary>
        /// Number of archive data answers still expected; each accepted answer lowers it by one.
        /// </summary>
        private int _pendingMephisto1ArchiveGetData;
        /// <summary>
        /// Same role as the archive status flag, but for the mode count query.
        /// </summary>
        private bool _pendingMephisto1ModiN;
        /// <summary>
        /// Number of mode data answers still expected.
        /// </summary>
        private int _pendingMephisto1ModiLoad;

        /// <summary>
        /// Directory of the running block-mode listing and fetch; a value here means the listing or
        /// fetch is still in progress, and it is set back to null once no names remain.
        /// </summary>
        private DirectoryId? _pendingMephisto2ListDir;
        /// <summary>
        /// Names collected from the listing; index 0 is the file being fetched at present.
        /// </summary>
        private List<string> _pendingMephisto2Filenames = new List<string>();
        /// <summary>
        /// Bytes of the current file, gathered across answer blocks until EOF.
        /// </summary>
        private List<byte> _pendingMephisto2File;

        /// <summary>
        /// Every subscribed change event runs the same handler, which republishes the listings of
        /// all directories.
        /// </summary>
        [ImportingConstructor]
        public ListDir(IModelRepositoryTrackGeoService trackGeoModel)
        {
            _trackGeoModel = trackGeoModel;
            _trackGeoModel.FilesChanged += _trackGeoModel_Changed;
            _trackGeoModel.FixpointsActualChanged += _trackGeoModel_Changed;
            _trackGeoModel.FixpointsTargetChanged += _trackGeoModel_Changed;
            _trackGeoModel.MeasureModesChanged += _trackGeoModel_Changed;
            SupportedCommand = typeof (StreamparserMessageMephistoSrvCommandListDir);
        }

        /// <summary>
        /// With estimateOnly the same commands are built, but no pending state is set and no model
        /// rows are deleted. Returns true only if at least one command was produced.
        /// </summary>
        protected sealed override bool Translate(StreamparserMessage command, bool estimateOnly,
                                                 out List<StreamparserMessage> translatedCommands)
        {
            translatedCommands = new List<StreamparserMessage>();
            var listDirCommand = command as StreamparserMessageMephistoSrvCommandListDir;
            if (listDirCommand != null)
            {
                // The archive and mode directories use the dedicated queries only when the engine
                // offers them; otherwise they fall through to the generic listing like any other
                // directory.
                if (listDirCommand.Data.ItemDirectory == DirectoryId.Archive &&
                    MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandArchiveGetStatus)))
                {
                    translatedCommands.Add(new StreamparserMessageMephisto1CommandArchiveGetStatus());
                    if (!estimateOnly)
                        _pendingMephisto1ArchiveStatus = true;
                }
                else if (listDirCommand.Data.ItemDirectory == DirectoryId.Modus &&
                         MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandModiGetN)))
                {
                    translatedCommands.Add(new StreamparserMessageMephisto1CommandModiGetN());
                    if (!estimateOnly)
                        _pendingMephisto1ModiN = true;
                }
                else if (MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto2CommandListDir)))
                {
                    // Block mode starts a new listing for the requested directory; later pages are
                    // requested in Continue mode from the answer handler.
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.Block;
                    cmd.Data.BlockNewDirectory.ItemDirectory = listDirCommand.Data.ItemDirectory;
                    if (!estimateOnly)
                    {
                        _pendingMephisto2ListDir = listDirCommand.Data.ItemDirectory;
                        // A fresh name list drops any names left over from an earlier listing.
                        _pendingMephisto2Filenames = new List<string>();
                    }
                    translatedCommands.Add(cmd);
                }

                // Rows whose names start with the directory's path are deleted before the answers
                // arrive, so the model holds only what this listing returns. If no command could
                // be built, the model is left as it is.
                if (translatedCommands.Count > 0 && !estimateOnly)
                {
                    var files =
                        _trackGeoModel.Model.Files.Where(
                            r => r.Name.StartsWith(MephApiIOEngine.MephistoPath(listDirCommand.Data.ItemDirectory))).
                            ToArray();
                    for (int i = 0; i < files.Count(); i++)
                        files[i].Delete();
                    _trackGeoModel.Model.AcceptChanges();
                }
            }
            return translatedCommands.Count > 0;
        }

        private void InsertIntoTrackGeoModel(StreamparserMessageMephisto1AnswerArchiveData data)
        {

            // The text field is split into file name, comment and point text; the file row is
            // keyed by archive path plus that file name.
            Common.Demuxed demuxed =
                Common.TextDemux(
                    data.Data.HelperText.StringFromByteArray());
            var filename = MephApiIOEngine.MephistoPath(DirectoryId.Archive) + demuxed.Filename;
            TrackGeoModel.FilesRow file = _trackGeoModel.Model.Files.Where(r => r.Name == filename).FirstOrDefault();
            if (file == null)
            {
                file = _trackGeoModel.Model.Files.NewFilesRow();
                file.Name = filename;
                _trackGeoModel.Model.Files.AddFilesRow(file);
                _trackGeoModel.Model.Files.AcceptChanges();
            }

            // A gauge of 0 is stored as no gauge; otherwise it is scaled by 1/1000, e.g. 1435
            // becomes 1.435.
            double? gauge = null;
            if (data.Data.ItemGauge != 0)
                gauge = (double) data.Data.ItemGauge / 1000d;

            // A track matches only when both gauges are null or both are equal, so records from
            // the same file with different gauges end up on separate tracks.
            TrackGeoModel.TracksRow track =
                _trackGeoModel.Model.Tracks.Where(
                    r => r.FileId == file.Id && (!gauge.HasValue && r.IsGaugeNull() || (gauge.HasValue && !r.IsGaugeNull() && r.Gauge == gauge.Value))).
                    FirstOrDefault();
            if (track == null)
            {
                track = _trackGeoModel.Model.Tracks.NewTracksRow();                
                track.FileId = file.Id;
                if (gauge.HasValue)
                    track.Gauge = gauge.Value;
                _trackGeoModel.Model.Tracks.AddTracksRow(track);
                _trackGeoModel.Model.Tracks.AcceptChanges();
            }

            TrackGeoModel.FixpointsTargetRow fixpointsTargetRow = null;
            // A target fixpoint is created only if at least one target value is nonzero. Lengths
            // and cant are scaled by 1/1000 and Km by 1/100, e.g. ItemKm 12345 gives 123.45.
            if (data.Data.ItemSX != 0.0f || data.Data.ItemSY != 0.0f || data.Data.ItemSUeber != 0.0f)
            {
                fixpointsTargetRow = _trackGeoModel.Model.FixpointsTarget.NewFixpointsTargetRow();
                fixpointsTargetRow.TrackId = track.Id;
                fixpointsTargetRow.MeasureMode = data.Data.HelperMode.StringFromByteArray();
                fixpointsTargetRow.D0 = (double) data.Data.ItemSX/1000;
                fixpointsTargetRow.Dh = (double) data.Data.ItemSY/1000;
                fixpointsTargetRow.Cant = (double) data.Data.ItemSUeber/1000;
                fixpointsTargetRow.Km = (double) data.Data.ItemKm/100;
                fixpointsTargetRow.Comments = demuxed.Comment;
                fixpointsTargetRow.PointName = demuxed.Text;
                // The number is group and index joined by a dot, e.g. group 3 and number 7 give
                // "3.7".
                fixpointsTargetRow.MephNr = data.Data.ItemGroup + "." + data.Data.ItemNumber;

                _trackGeoModel.Model.FixpointsTarget.AddFixpointsTargetRow(fixpointsTargetRow);
                _trackGeoModel.Model.FixpointsTarget.AcceptChanges();
            }

            // An actual fixpoint is created only if at least one measured value is nonzero. It is
            // linked to the target row from the same record when one was created just above.
            if (data.Data.ItemX != 0.0f || data.Data.ItemY != 0.0f || data.Data.ItemUeber != 0.0f)
            {
                var fixpointsActualRow = _trackGeoModel.Model.FixpointsActual.NewFixpointsActualRow();
                fixpointsActualRow.TrackId = track.Id;
                if (fixpointsTargetRow != null)
                    fixpointsActualRow.FixpointsTargetId = fixpointsTargetRow.Id;              
                fixpointsActualRow.MephNr = data.Data.ItemGroup + "." + data.Data.ItemNumber;
                fixpointsActualRow.MeasureMode = data.Data.HelperMode.StringFromByteArray();                
                fixpointsActualRow.D0 = (double) data.Data.ItemX/1000;
                fixpointsActualRow.Dh = (double) data.Data.ItemY/1000;
                fixpointsActualRow.Cant = (double) data.Data.ItemUeber/1000;
                fixpointsActualRow.Km = (double) data.Data.ItemKm/100;
                try
                {
                    // The year is stored as an offset from 1980, e.g. 44 gives 2024. Out-of-range
                    // fields make the constructor throw; the exception is swallowed and
                    // DateModified is not set.
                    fixpointsActualRow.DateModified = new DateTime(data.Data.ItemYear + 1980, (int) data.Data.ItemMonth,
                                                                   (int) data.Data.ItemDay,
                                                                   (int) data.Data.ItemHour, (int) data.Data.ItemMinute,
                                                                   (int) data.Data.ItemSecond);
                }
                catch (Exception)
                {
                }
                
                fixpointsActualRow.Comments = demuxed.Comment;
                fixpointsActualRow.PointName = demuxed.Text;
                _trackGeoModel.Model.FixpointsActual.AddFixpointsActualRow(fixpointsActualRow);
                _trackGeoModel.Model.FixpointsActual.AcceptChanges();
            }            
        }

        private void InsertIntoTrackGeoModel(StreamparserMessageMephisto1AnswerModiData data)
        {
            // All modes are kept under one file row named "Modi" in the mode directory. Each
            // answer adds a new mode row without checking for duplicates.
            var filename = MephApiIOEngine.MephistoPath(DirectoryId.Modus) + "Modi";
            TrackGeoModel.FilesRow file = _trackGeoModel.Model.Files.Where(r => r.Name == filename).FirstOrDefault();
            if (file == null)
            {
                file = _trackGeoModel.Model.Files.NewFilesRow();
                file.Name = filename;
                _trackGeoModel.Model.Files.AddFilesRow(file);
                _trackGeoModel.Model.Files.AcceptChanges();
            }
            TrackGeoModel.MeasureModesRow modusRow = _trackGeoModel.Model.MeasureModes.NewMeasureModesRow();
            modusRow.FileId = file.Id;
            modusRow.Name = data.Data.AdapterMName;
            modusRow.NameDx = data.Data.AdapterDXName;
            modusRow.NameDy = data.Data.AdapterDYName;
            modusRow.RefAxeDx = ((int) data.Data.ItemRefAxeDx);
            modusRow.RefAxeDy = ((int) data.Data.ItemRefAxeDy);
            modusRow.UKompens = ((int) data.Data.ItemUKompens);            
            // An offset flag of 0 means one longitudinal offset taken from ItemDxL; otherwise
            // ItemDxL and ItemDy are separate x and y offsets. All are scaled by 0.0001, e.g. 2500
            // gives 0.25.
            if (data.Data.ItemOffsetDxDy == 0)
            {
                modusRow.OffsetL = ((double) data.Data.ItemDxL*0.0001);
            }
            else
            {
                modusRow.OffsetDx = ((double) data.Data.ItemDxL*0.0001);
                modusRow.OffsetDy = ((double) data.Data.ItemDy*0.0001);
            }
            _trackGeoModel.Model.MeasureModes.AddMeasureModesRow(modusRow);
            _trackGeoModel.Model.MeasureModes.AcceptChanges();
        }

        /// <summary>
        /// The caller has already checked that a listing directory is pending. An existing row is
        /// kept unchanged, including its index count.
        /// </summary>
        private void InsertIntoTrackGeoModel(StreamparserMessageMephisto2AnswerListDir data)
        {
            TrackGeoModel.FilesRow file =
                _trackGeoModel.Model.Files.Where(
                    r => r.Name == MephApiIOEngine.MephistoPath(_pendingMephisto2ListDir.Value) + data.Data.Filename).
                    FirstOrDefault();
            if (file == null)
            {
                file = _trackGeoModel.Model.Files.NewFilesRow();
                file.Name = MephApiIOEngine.MephistoPath(_pendingMephisto2ListDir.Value) + data.Data.Filename;
                file.PreviewNrOfIndexes = ((int) data.Data.ItemNrOfIndexes);
                _trackGeoModel.Model.Files.AddFilesRow(file);
                _trackGeoModel.Model.Files.AcceptChanges();
            }
        }

        /// <summary>
        /// Any row with this full name is removed before parsing, including the one just added from
        /// the listing answer. If no parser accepts the bytes, nothing here adds the row back.
        /// </summary>
        private void InsertIntoTrackGeoModel(string Filename, List<byte> bytes)
        {
            var inserted = false;
            var filename = MephApiIOEngine.MephistoPath(_pendingMephisto2ListDir.Value) + Filename;
            foreach (
                TrackGeoModel.FilesRow row in
                    _trackGeoModel.Model.Files.Where(e => e.Name == filename ).
                        ToList())
                _trackGeoModel.Model.Files.RemoveFilesRow(row);
            _trackGeoModel.Model.AcceptChanges();           

            // Parse errors are discarded. The loop stops at the first parser that returns true,
            // and the mode parsers below run only if all measure parsers returned false.
            for (int i = 0; i < _importMeasureService.Count() && !inserted; i++)
            {
                var service = _importMeasureService.ToArray()[i];
                var error = string.Empty;
                inserted = service.TryParse(bytes.ToArray(), filename, out error);                
            }

            for (int i = 0; i < _importModiService.Count() && !inserted; i++)
            {
                var service = _importModiService.ToArray()[i];
                var error = string.Empty;
                inserted = service.TryParse(bytes.ToArray(), filename, out error);
            }
        }

        /// <summary>
        /// Each branch also needs its own pending flag or counter, so answers this instance did not
        /// request fall through and are ignored. Only the first matching branch runs.
        /// </summary>
        protected override void _mephApiIOEngine_AnswerReceived(StreamparserMessage ans)
        {
            if (ans is StreamparserMessageMephisto1AnswerArchiveStatus && _pendingMephisto1ArchiveStatus == true)
            {
                var data = (StreamparserMessageMephisto1AnswerArchiveStatus) ans;
                _pendingMephisto1ArchiveStatus = false;                
                // One data request is sent for each used slot, with indices 0 to used-1; e.g.
                // ItemUsed 3 sends 0, 1, 2 and expects three answers. With 0, nothing is sent and
                // the counter stays at 0.
                var nrOfDatasets = data.Data.ItemUsed;
                for (short i = 0; i < nrOfDatasets; i++)
                {
                    var cmd = new StreamparserMessageMephisto1CommandArchiveGetData();
                    cmd.Data.ItemI = i;
                    MephApiIOEngine.Send(cmd);
                }                
                _pendingMephisto1ArchiveGetData = nrOfDatasets;
            }
            else if (ans is StreamparserMessageMephisto1AnswerArchiveData && _pendingMephisto1ArchiveGetData > 0)
            {
                var data = (StreamparserMessageMephisto1AnswerArchiveData) ans;
                _pendingMephisto1ArchiveGetData--;
                InsertIntoTrackGeoModel(data);
            }
            else if (ans is StreamparserMessageMephisto1AnswerModiN && _pendingMephisto1ModiN == true)
            {
                var data = (StreamparserMessageMephisto1AnswerModiN) ans;
                _pendingMephisto1ModiN = false;
                // Same request fan-out as for the archive, here one mode load for each index below
                // the reported count.
                var nrOfDatasets = data.Data.ItemModusN;
                for (short i = 0; i < nrOfDatasets; i++)
                {
                    var cmd = new StreamparserMessageMephisto1CommandModiLoad();
                    cmd.Data.ItemModusI = i;
                    MephApiIOEngine.Send(cmd);
                }                
                _pendingMephisto1ModiLoad = nrOfDatasets;
            }
            else if (ans is StreamparserMessageMephisto1AnswerModiData && _pendingMephisto1ModiLoad > 0)
            {
                var data = (StreamparserMessageMephisto1AnswerModiData) ans;
                _pendingMephisto1ModiLoad--;
                InsertIntoTrackGeoModel(data);
            }
            else if (ans is StreamparserMessageMephisto2AnswerListDir && _pendingMephisto2ListDir.HasValue)
            {
                var data = (StreamparserMessageMephisto2AnswerListDir) ans;
                // Listing entries accumulate until EOF. Then fetching starts with the first listed
                // name, and the rest are fetched one at a time in listing order. An empty directory
                // is listed as one empty name with EOF.
                if (data.Data.Filename.Length > 0)
                    _pendingMephisto2Filenames.Add(data.Data.Filename);
                // At EOF the fetch of the first collected name starts. The name goes into the
                // command as bytes, together with its length.
                if (data.Data.ItemEOF == FileEOF.EOF)
                {
                    if (_pendingMephisto2Filenames.Any())
                    {
                        _pendingMephisto2File = new List<byte>();
                        var cmd = new StreamparserMessageMephisto2CommandGetFile();
                        cmd.Data.ItemMode = FileModeId.Block;
                        cmd.Data.BlockNewFile.ItemDirectory = _pendingMephisto2ListDir.Value;
                        cmd.Data.BlockNewFile.HelperFilename = _pendingMephisto2Filenames[0].StringToByteArray();
                        cmd.Data.BlockNewFile.BlockFilenameMultiplicity = _pendingMephisto2Filenames[0].Length;
                        MephApiIOEngine.Send(cmd);
                    }
                    else
                        _pendingMephisto2ListDir = null;
                }
                else
                {
                    // Before EOF the next listing page is requested; the current entry is still
                    // inserted below.
                    var cmd = new StreamparserMessageMephisto2CommandListDir();
                    cmd.Data.ItemMode = DirectoryModeId.Continue;
                    MephApiIOEngine.Send(cmd);
                }
                if (data.Data.Filename.Length > 0)
                    InsertIntoTrackGeoModel(data);
            }
            else if (ans is StreamparserMessageMephisto2AnswerFile && _pendingMephisto2Filenames.Any())
            {
                var data = (StreamparserMessageMephisto2AnswerFile) ans;
                _pendingMephisto2File.AddRange(data.Data.HelperData);
                if (data.Data.ItemEOF == FileEOF.EOF)
                {
                    // The complete file is parsed, then its name is dropped and the next file is
                    // requested. After the last file the pending directory is cleared.
                    InsertIntoTrackGeoModel(_pendingMephisto2Filenames[0], _pendingMephisto2File);
                    _pendingMephisto2File = new List<byte>();
                    _pendingMephisto2Filenames.RemoveAt(0);                    
                    if (_pendingMephisto2Filenames.Any())
                    {
                        _pendingMephisto2File = new List<byte>();
                        var cmd = new StreamparserMessageMephisto2CommandGetFile();
                        cmd.Data.ItemMode = FileModeId.Block;
                        cmd.Data.BlockNewFile.ItemDirectory = _pendingMephisto2ListDir.Value;
                        cmd.Data.BlockNewFile.HelperFilename = _pendingMephisto2Filenames[0].StringToByteArray();
                        cmd.Data.BlockNewFile.BlockFilenameMultiplicity = _pendingMephisto2Filenames[0].Length;
                        MephApiIOEngine.Send(cmd);
                    }
                    else
                        _pendingMephisto2ListDir = null;
                }
                else
                {
                    // Before EOF the next block of the same file is requested.
                    var cmd = new StreamparserMessageMephisto2CommandGetFile();
                    cmd.Data.ItemMode = FileModeId.Continue;
                    MephApiIOEngine.Send(cmd);                
                }
            }
        }

        /// <summary>
        /// For each DirectoryId value, a listing answer is built with the ids of the file rows
        /// whose names start with that directory's path. Directories with no rows still get an
        /// answer, just with no ids set. Each answer is passed to OnAnswerReceived.
        /// </summary>
        private void _trackGeoModel_Changed(object sender, ListChangedEventArgs e)
        {
            foreach (DirectoryId directory in Enum.GetValues(typeof(DirectoryId)))
            {
                var fileIds =
                    _trackGeoModel.Model.Files.Where(r => r.Name.StartsWith(MephApiIOEngine.MephistoPath(directory))).
                        Select(r => r.Id).ToArray();
                var msg = new StreamparserMessageMephistoSrvAnswerListDir();
                msg.Data.ItemDirectory = directory;
                for (int i = 0; i < fileIds.Count(); i++)
                {
                    // Ids go into BlockFiles by position, so the answer keeps the order in which
                    // the model returns the rows.
                    msg.Data.BlockFiles[i].ItemFileId = fileIds[i];
                }

                OnAnswerReceived(msg);
            }
        }
    }
}
