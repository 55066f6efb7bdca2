// Stands in for: a Mephisto1 or Mephisto2 measuring device (protocol version 4) on the far end of
// the serial line. It reads the PC's frames with the project's own parser and message classes,
// keeps its archive and modes (Mephisto1) or its directories of files (Mephisto2) in memory and
// computes every answer from what it was sent and holds.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.MephistoParser;
using Rallavan.Mono.Infrastructure.Model;

namespace MephistoDevice
{
    /// <summary>
    /// One device. A Mephisto1 answers status, archive (status, get, put, clear) and modes (count,
    /// load, save, clear), and answers any other command with no data; a Mephisto2 answers status,
    /// directory listing, get, put and delete of files, and NAcks any other command.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// File bytes per Mephisto2 file segment: the data run of AnswerFile and PutFile.
        /// </summary>
        private const int SegmentSize = 128;

        private readonly object _sync = new object();
        private List<string> _listing;
        private DirectoryId _listingDirectory;
        private byte[] _reading;
        private int _readOffset;
        private DirectoryId _writeDirectory;
        private string _writeName;
        private List<byte> _writing;

        public Device(int generation)
        {
            Generation = generation;
            ProtocolVersion = 4;
            ApplicationVersion = 100;
            ArchiveCapacity = 1000;
            Archive = new List<StreamparserMessageMephisto1AnswerArchiveData>();
            Modes = new List<StreamparserMessageMephisto1AnswerModiData>();
            Directories = new Dictionary<DirectoryId, SortedDictionary<string, byte[]>>();
        }

        public int Generation { get; private set; }

        public int ProtocolVersion { get; private set; }

        public int ApplicationVersion { get; set; }

        /// <summary>
        /// Mephisto1: records the archive holds at most; the rest of it is free.
        /// </summary>
        public int ArchiveCapacity { get; set; }

        /// <summary>
        /// Mephisto1: the archive records, in the layout of the answer that carries them.
        /// </summary>
        public List<StreamparserMessageMephisto1AnswerArchiveData> Archive { get; private set; }

        /// <summary>
        /// Mephisto1: the measuring modes.
        /// </summary>
        public List<StreamparserMessageMephisto1AnswerModiData> Modes { get; private set; }

        /// <summary>
        /// Mephisto2: the files of each directory by name.
        /// </summary>
        public Dictionary<DirectoryId, SortedDictionary<string, byte[]>> Directories { get; private set; }

        /// <summary>
        /// Joins a new stream to the device; the device serves it on a thread of its own. Returns
        /// the PC's end.
        /// </summary>
        public Stream Open()
        {
            Stream pc, device;
            JoinedStream.Create(out pc, out device);
            new Thread(() => Serve(device)) { IsBackground = true, Name = "Mephisto stand-in" }.Start();
            return pc;
        }

        /// <summary>
        /// Answers the commands read from the stream until it ends.
        /// </summary>
        public void Serve(Stream stream)
        {
            var parser = StreamParser.ForCommands(Generation, ProtocolVersion);
            try
            {
                while (true)
                {
                    StreamparserMessage answer;
                    try
                    {
                        var command = parser.Read(stream);
                        if (command == null)
                            break;
                        lock (_sync)
                            answer = Generation == 1 ? Answer1(command) : Answer2(command);
                    }
                    catch (InvalidDataException)
                    {
                        answer = Generation == 1 ? new StreamparserMessageMephisto1AnswerNoData() : (StreamparserMessage)NAck(0, NAckErrorId.FrameError);
                    }
                    var frame = parser.Write(answer);
                    stream.Write(frame, 0, frame.Length);
                    stream.Flush();
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                stream.Dispose();
            }
        }

        private StreamparserMessage Answer1(StreamparserMessage command)
        {
            if (command is StreamparserMessageMephisto1CommandStatus)
            {
                var status = new StreamparserMessageMephisto1AnswerStatus();
                status.Data.ItemFinal = 1;
                status.Data.ItemVersion = (short)(ProtocolVersion << 10 | ApplicationVersion);
                return status;
            }
            if (command is StreamparserMessageMephisto1CommandArchiveGetStatus)
            {
                var archiveStatus = new StreamparserMessageMephisto1AnswerArchiveStatus();
                archiveStatus.Data.ItemUsed = (short)Archive.Count;
                archiveStatus.Data.ItemFree = (short)(ArchiveCapacity - Archive.Count);
                return archiveStatus;
            }
            var getData = command as StreamparserMessageMephisto1CommandArchiveGetData;
            if (getData != null && getData.Data.ItemI >= 0 && getData.Data.ItemI < Archive.Count)
                return Copy(Archive[getData.Data.ItemI], new StreamparserMessageMephisto1AnswerArchiveData());
            if (command is StreamparserMessageMephisto1CommandArchivePutData && Archive.Count < ArchiveCapacity)
            {
                Archive.Add(Copy(command, new StreamparserMessageMephisto1AnswerArchiveData()));
                return new StreamparserMessageMephisto1Ack();
            }
            if (command is StreamparserMessageMephisto1CommandArchiveClear)
            {
                Archive.Clear();
                return new StreamparserMessageMephisto1Ack();
            }
            if (command is StreamparserMessageMephisto1CommandModiGetN)
            {
                var modiN = new StreamparserMessageMephisto1AnswerModiN();
                modiN.Data.ItemModusN = (short)Modes.Count;
                return modiN;
            }
            var modiLoad = command as StreamparserMessageMephisto1CommandModiLoad;
            if (modiLoad != null && modiLoad.Data.ItemModusI >= 0 && modiLoad.Data.ItemModusI < Modes.Count)
                return Copy(Modes[modiLoad.Data.ItemModusI], new StreamparserMessageMephisto1AnswerModiData());
            if (command is StreamparserMessageMephisto1CommandModiSave)
            {
                Modes.Add(Copy(command, new StreamparserMessageMephisto1AnswerModiData()));
                return new StreamparserMessageMephisto1Ack();
            }
            if (command is StreamparserMessageMephisto1CommandModiClear)
            {
                Modes.Clear();
                return new StreamparserMessageMephisto1Ack();
            }
            return new StreamparserMessageMephisto1AnswerNoData();
        }

        private StreamparserMessage Answer2(StreamparserMessage command)
        {
            if (command is StreamparserMessageMephisto2CommandStatus)
            {
                var status = new StreamparserMessageMephisto2AnswerStatus();
                status.Data.ItemProtocolVersion = (byte)ProtocolVersion;
                // The versions are BCD words: 100 gives 01.00.
                status.Data.ItemColibriImageVersion = Bcd(ApplicationVersion);
                status.Data.ItemColibriAppVersion = Bcd(ApplicationVersion);
                return status;
            }
            var listDir = command as StreamparserMessageMephisto2CommandListDir;
            if (listDir != null)
            {
                if (listDir.Data.ItemMode == DirectoryModeId.NewDirectory)
                {
                    _listingDirectory = listDir.Data.BlockNewDirectory.ItemDirectory;
                    _listing = Files(_listingDirectory).Keys.ToList();
                }
                else if (_listing == null || _listing.Count == 0)
                    return NAck(command.Id, NAckErrorId.MessageNotPossible);
                return ListEntry();
            }
            var getFile = command as StreamparserMessageMephisto2CommandGetFile;
            if (getFile != null)
            {
                if (getFile.Data.ItemMode == FileModeId.Block)
                {
                    byte[] bytes;
                    Files(getFile.Data.BlockNewFile.ItemDirectory).TryGetValue(getFile.Data.BlockNewFile.HelperFilename.StringFromByteArray(), out bytes);
                    _reading = bytes;
                    _readOffset = 0;
                }
                if (_reading == null)
                    return NAck(command.Id, NAckErrorId.ParameterWrong);
                return FileSegment();
            }
            var putFile = command as StreamparserMessageMephisto2CommandPutFile;
            if (putFile != null)
            {
                if (putFile.Data.ItemMode == FileModeId.Block)
                {
                    _writeDirectory = putFile.Data.BlockNewFile.ItemDirectory;
                    _writeName = putFile.Data.BlockNewFile.HelperFilename.StringFromByteArray();
                    _writing = new List<byte>();
                }
                else if (_writing == null)
                    return NAck(command.Id, NAckErrorId.MessageNotPossible);
                else
                {
                    _writing.AddRange(putFile.Data.BlockNextBlock.HelperDatablock);
                    if (putFile.Data.BlockNextBlock.ItemEOF == FileEOF.EOF)
                    {
                        Files(_writeDirectory)[_writeName] = _writing.ToArray();
                        _writing = null;
                    }
                }
                return Ack(command.Id);
            }
            var deleteFile = command as StreamparserMessageMephisto2CommandDeleteFile;
            if (deleteFile != null)
                return Files(deleteFile.Data.ItemDirectory).Remove(deleteFile.Data.HelperFilename.StringFromByteArray())
                           ? (StreamparserMessage)Ack(command.Id)
                           : NAck(command.Id, NAckErrorId.ParameterWrong);
            return NAck(command.Id, NAckErrorId.MessageUnknown);
        }

        private SortedDictionary<string, byte[]> Files(DirectoryId directory)
        {
            SortedDictionary<string, byte[]> files;
            if (!Directories.TryGetValue(directory, out files))
                Directories[directory] = files = new SortedDictionary<string, byte[]>();
            return files;
        }

        /// <summary>
        /// The next entry of the listing; the last one, or an empty name for an empty directory,
        /// carries EOF. The number of indexes is the number of lines after the file's header line.
        /// </summary>
        private StreamparserMessage ListEntry()
        {
            var entry = new StreamparserMessageMephisto2AnswerListDir();
            var name = _listing.FirstOrDefault() ?? string.Empty;
            if (_listing.Count > 0)
                _listing.RemoveAt(0);
            var nameBytes = name.StringToByteArray();
            entry.Data.HelperFilename = nameBytes;
            entry.Data.BlockFilenameMultiplicity = nameBytes.Length;
            entry.Data.ItemEOF = _listing.Count == 0 ? FileEOF.EOF : FileEOF.NotEOF;
            byte[] bytes;
            if (Files(_listingDirectory).TryGetValue(name, out bytes))
            {
                var lines = bytes.StringFromByteArray().Split('\n').Count(l => l.Trim().Length > 0);
                entry.Data.ItemNrOfIndexes = (ushort)System.Math.Max(0, lines - 1);
            }
            return entry;
        }

        /// <summary>
        /// The next segment of the file being read; the last one carries EOF. The code names no
        /// checksum algorithm and its reader does not check one, so CRC stays 0.
        /// </summary>
        private StreamparserMessage FileSegment()
        {
            var segment = new StreamparserMessageMephisto2AnswerFile();
            var bytes = _reading.Skip(_readOffset).Take(SegmentSize).ToArray();
            _readOffset += bytes.Length;
            segment.Data.HelperData = bytes;
            segment.Data.BlockDataMultiplicity = bytes.Length;
            segment.Data.ItemEOF = _readOffset >= _reading.Length ? FileEOF.EOF : FileEOF.NotEOF;
            if (segment.Data.ItemEOF == FileEOF.EOF)
                _reading = null;
            return segment;
        }

        private static StreamparserMessageMephisto2Ack Ack(byte id)
        {
            var ack = new StreamparserMessageMephisto2Ack();
            ack.Data.ItemAckedMessage = id;
            return ack;
        }

        private static StreamparserMessageMephisto2NAck NAck(byte id, NAckErrorId error)
        {
            var nack = new StreamparserMessageMephisto2NAck();
            nack.Data.ItemNackedMessage = id;
            nack.Data.ItemErrorCode = error;
            return nack;
        }

        private static ushort Bcd(int value)
        {
            return (ushort)(value / 1000 % 10 << 12 | value / 100 % 10 << 8 | value / 10 % 10 << 4 | value % 10);
        }

        /// <summary>
        /// Copies the wire fields of one message into another of the same layout, in order.
        /// </summary>
        private static T Copy<T>(StreamparserMessage from, T to) where T : StreamparserMessage
        {
            var source = from.Items.Where(i => i.IsSerializable).ToList();
            var target = to.Items.Where(i => i.IsSerializable).ToList();
            for (var i = 0; i < source.Count && i < target.Count; i++)
                target[i].Value = source[i].Value;
            return to;
        }
    }
}
