using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Rallavan.Mono.MephApi.Interfaces;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// Puts the measuring modes of the model's selected files on the device. A Mephisto1 gets
    /// them as modes (cleared first with RemoveBeforeAdd); a Mephisto2 gets them as one file,
    /// written by a Mephisto2 mode exporter and named after TargetFilename (its old file of that
    /// name deleted first with RemoveBeforeAdd). The answer comes when the device has confirmed
    /// every command.
    /// </summary>
    [Export(typeof (IServiceTask))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class PutSelected : Base, IServiceTask
    {
        /// <summary>
        /// File bytes per PutFile segment: the data run of the command.
        /// </summary>
        private const int SegmentSize = 128;

        [ImportMany(typeof (IExportModiFileServiceMephisto2))]
        private IEnumerable<IExportModiFileServiceMephisto2> _exportModiService { get; set; }

        private readonly IModelRepositoryTrackGeoService _trackGeoModel;

        private int _pendingAnswers;
        private StreamparserMessage _pendingRemove;
        private bool _failed;

        [ImportingConstructor]
        public PutSelected(IModelRepositoryTrackGeoService trackGeoModel)
        {
            _trackGeoModel = trackGeoModel;
            SupportedCommand = typeof (StreamparserMessageMephistoSrvCommandPutSelected);
        }

        protected sealed override bool Translate(StreamparserMessage command, bool estimateOnly,
                                                 out List<StreamparserMessage> translatedCommands)
        {
            translatedCommands = new List<StreamparserMessage>();
            var putCommand = command as StreamparserMessageMephistoSrvCommandPutSelected;
            if (putCommand != null)
            {
                var removeBeforeAdd = putCommand.Data.ItemMode == PutMode.RemoveBeforeAdd;
                if (putCommand.Data.ItemDirectory == DirectoryId.Modus &&
                    MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto1CommandModiSave)))
                {
                    if (removeBeforeAdd)
                        translatedCommands.Add(new StreamparserMessageMephisto1CommandModiClear());
                    var selected = _trackGeoModel.Model.Files.Where(f => !f.IsNull("Selected") && f.Selected).Select(f => f.Id).ToList();
                    translatedCommands.AddRange(_trackGeoModel.Model.MeasureModes.Where(m => selected.Contains(m.FileId)).Select(ModiSave));
                }
                else if (MephApiIOEngine.AvailableCommands.Contains(typeof (StreamparserMessageMephisto2CommandPutFile)))
                {
                    var filename = Path.GetFileName(putCommand.Data.ItemTargetFilename ?? string.Empty);
                    if (removeBeforeAdd)
                    {
                        var delete = new StreamparserMessageMephisto2CommandDeleteFile();
                        delete.Data.ItemDirectory = putCommand.Data.ItemDirectory;
                        delete.Data.HelperFilename = filename.StringToByteArray();
                        delete.Data.BlockFilenameMultiplicity = filename.Length;
                        translatedCommands.Add(delete);
                    }
                    var put = new StreamparserMessageMephisto2CommandPutFile();
                    put.Data.ItemMode = FileModeId.Block;
                    put.Data.BlockNewFile.ItemDirectory = putCommand.Data.ItemDirectory;
                    put.Data.BlockNewFile.HelperFilename = filename.StringToByteArray();
                    put.Data.BlockNewFile.BlockFilenameMultiplicity = filename.Length;
                    translatedCommands.Add(put);
                    // The file is written only when the command is really sent.
                    if (!estimateOnly)
                    {
                        var bytes = Export();
                        if (bytes == null)
                            return false;
                        translatedCommands.AddRange(PutFileSegments(bytes));
                    }
                }

                if (translatedCommands.Count > 0 && !estimateOnly)
                {
                    foreach (var translatedCommand in translatedCommands)
                        Own(translatedCommand);
                    _pendingAnswers = translatedCommands.Count;
                    _pendingRemove = removeBeforeAdd ? translatedCommands[0] : null;
                    _failed = false;
                }
            }
            return translatedCommands.Count > 0;
        }

        /// <summary>
        /// One mode as ListDir reads it back: offsets in ten-thousandths, a zero OffsetDxDy flag
        /// when the mode has a single offset L.
        /// </summary>
        private static StreamparserMessage ModiSave(TrackGeoModel.MeasureModesRow mode)
        {
            var cmd = new StreamparserMessageMephisto1CommandModiSave();
            cmd.Data.HelperMName = (mode["Name"] as string).StringToByteArray();
            cmd.Data.HelperDXName = (mode["NameDx"] as string).StringToByteArray();
            cmd.Data.HelperDYName = (mode["NameDy"] as string).StringToByteArray();
            cmd.Data.ItemRefAxeDx = (short) (mode.IsNull("RefAxeDx") ? 0 : mode.RefAxeDx);
            cmd.Data.ItemRefAxeDy = (short) (mode.IsNull("RefAxeDy") ? 0 : mode.RefAxeDy);
            cmd.Data.ItemUKompens = (short) (mode.IsNull("UKompens") ? 0 : mode.UKompens);
            if (!mode.IsOffsetLNull())
            {
                cmd.Data.ItemOffsetDxDy = 0;
                cmd.Data.ItemDxL = (short) Math.Round(mode.OffsetL*10000);
            }
            else
            {
                cmd.Data.ItemOffsetDxDy = 1;
                cmd.Data.ItemDxL = (short) Math.Round((mode.IsNull("OffsetDx") ? 0 : mode.OffsetDx)*10000);
                cmd.Data.ItemDy = (short) Math.Round((mode.IsNull("OffsetDy") ? 0 : mode.OffsetDy)*10000);
            }
            return cmd;
        }

        /// <summary>
        /// The selected modes as the first Mephisto2 mode exporter that succeeds writes them;
        /// null when none does.
        /// </summary>
        private byte[] Export()
        {
            var path = Path.GetTempFileName();
            try
            {
                foreach (var service in _exportModiService)
                {
                    string error;
                    if (service.TryExportSelected(path, out error))
                        return File.ReadAllBytes(path);
                }
                return null;
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The file in segments; the last one carries EOF. The code names no checksum algorithm,
        /// so Crc stays 0.
        /// </summary>
        private static IEnumerable<StreamparserMessage> PutFileSegments(byte[] bytes)
        {
            var offset = 0;
            do
            {
                var segment = bytes.Skip(offset).Take(SegmentSize).ToArray();
                offset += segment.Length;
                var cmd = new StreamparserMessageMephisto2CommandPutFile();
                cmd.Data.ItemMode = FileModeId.Continue;
                cmd.Data.BlockNextBlock.HelperDatablock = segment;
                cmd.Data.BlockNextBlock.BlockDatablockMultiplicity = segment.Length;
                cmd.Data.BlockNextBlock.ItemEOF = offset >= bytes.Length ? FileEOF.EOF : FileEOF.NotEOF;
                yield return cmd;
            } while (offset < bytes.Length);
        }

        protected override void _mephApiIOEngine_AnswerReceived(StreamparserMessage ans)
        {
            if (_pendingAnswers == 0 || !IsOwnAnswer())
                return;
            _pendingAnswers--;
            // The first answer is the one to the removal. The delete of a Mephisto2 may find no
            // file to delete; every other command must be confirmed.
            var removal = _pendingRemove != null;
            _pendingRemove = null;
            if (!(ans is StreamparserMessageMephisto1Ack || ans is StreamparserMessageMephisto2Ack ||
                  removal && ans is StreamparserMessageMephisto2NAck))
                _failed = true;
            if (_pendingAnswers > 0)
                return;
            if (_failed)
            {
                var nack = new StreamparserMessageMephistoSrvAnswerNAck();
                nack.Data.ItemError = "The device did not take the selected modes";
                OnAnswerReceived(nack);
            }
            else
                OnAnswerReceived(new StreamparserMessageMephistoSrvAnswerPutSelected());
        }
    }
}
