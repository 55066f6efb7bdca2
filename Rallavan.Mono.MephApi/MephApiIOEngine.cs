using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.MephistoParser;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi
{
    /// <summary>
    /// The engine of one device. It writes one command at a time and keeps every sent command in
    /// PendingCommands until its answer or its timeout; the next one goes out when the device has
    /// answered. Answers are read on a reader thread and raised, in the order they came, on the
    /// thread that owns the engine (the SynchronizationContext it was created on, where there is
    /// one).
    /// </summary>
    [Export(typeof(IMephApiIOEngine))]
    public class MephApiIOEngine : IMephApiIOEngine
    {
        private readonly object _sync = new object();
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly SynchronizationContext _context;
        private readonly Timer _timer;
        private Stream _stream;
        private StreamParser _parser;
        private StreamparserMessage _inFlight;
        private DateTime _sentAt;
        private int _insertAt = -1;

        [ImportingConstructor]
        public MephApiIOEngine([ImportMany(typeof(IDriver))] IEnumerable<IDriver> drivers)
        {
            Drivers = drivers;
            _context = SynchronizationContext.Current;
            PendingCommands = new ObservableCollection<StreamparserMessage>();
            AvailableCommands = new ObservableCollection<Type>();
            Timeout = TimeSpan.FromSeconds(3);
            _timer = new Timer(_ => Dispatch(CheckTimeout));
            State = StateEnum.CLOSED;
        }

        /// <summary>
        /// How long the device may take to answer one command.
        /// </summary>
        public TimeSpan Timeout { get; set; }

        public event AnswerReceivedHandler AnswerReceived;

        public ObservableCollection<StreamparserMessage> PendingCommands { get; private set; }

        public ObservableCollection<Type> AvailableCommands { get; private set; }

        public StateEnum State { get; private set; }

        public int MephistoGeneration { get; private set; }

        public IEnumerable<IDriver> Drivers { get; private set; }

        /// <summary>
        /// Model rows of device files are named "Mephisto:\Directory\" plus the file name.
        /// </summary>
        public string MephistoPath(DirectoryId directory)
        {
            return @"Mephisto:\" + (directory == DirectoryId.Modus ? "Modi" : directory.ToString()) + @"\";
        }

        /// <summary>
        /// Opens the config's stream and asks the device for its status; its answer gives the
        /// version, and with it the commands the device offers.
        /// </summary>
        public void SelectConfig(IMephApiConfig config)
        {
            lock (_sync)
            {
                Close();
                MephistoGeneration = config.Generation;
                try
                {
                    _stream = config.StreamGetter(config);
                }
                catch (Exception e)
                {
                    Dispatch(() => Raise(EngineError(e)));
                    return;
                }
                State = StateEnum.OPENING;
                // Writing does not depend on the version; the reader keeps a parser of its own.
                _parser = StreamParser.ForAnswers(MephistoGeneration, 0);
                var stream = _stream;
                var generation = MephistoGeneration;
                new Thread(() => ReadLoop(stream, generation)) { IsBackground = true, Name = "MephApi reader" }.Start();
                PendingCommands.Add(MephistoGeneration == 1
                                        ? (StreamparserMessage)new StreamparserMessageMephisto1CommandStatus()
                                        : new StreamparserMessageMephisto2CommandStatus());
                WriteNext();
            }
        }

        /// <summary>
        /// A command the connected device does not offer is not sent; a service NAck answers it.
        /// </summary>
        public void Send(StreamparserMessage command)
        {
            lock (_sync)
            {
                if (State != StateEnum.OPENED || !AvailableCommands.Contains(command.GetType()))
                {
                    var nack = new StreamparserMessageMephistoSrvAnswerNAck();
                    nack.Data.ItemError = command.Name + " is not offered by the connected device";
                    Dispatch(() => Raise(nack));
                    return;
                }
                // A command sent while an answer is handled goes before those queued earlier, so
                // the commands a task sends one after the other on the device's answers stay
                // together.
                if (_insertAt >= 0)
                    PendingCommands.Insert(_insertAt++, command);
                else
                    PendingCommands.Add(command);
                if (_inFlight == null)
                    WriteNext();
            }
        }

        public void Stop()
        {
            lock (_sync)
                Close();
        }

        /// <summary>
        /// The list of the highest version up to the given one that the generation has.
        /// </summary>
        private static int ListVersion(int generation, int version, string direction, out List<Type> list)
        {
            var holder = generation == 1 ? typeof(Mephisto1) : typeof(Mephisto2);
            for (var v = version; v > 0; v--)
            {
                var field = holder.GetField("Available" + v + direction);
                if (field != null)
                {
                    list = (List<Type>)field.GetValue(null);
                    return v;
                }
            }
            list = (List<Type>)holder.GetField("Available0" + direction).GetValue(null);
            return 0;
        }

        private static int ProtocolVersion(StreamparserMessage answer)
        {
            var status1 = answer as StreamparserMessageMephisto1AnswerStatus;
            if (status1 != null)
                return status1.Data.AdapterProtocolVersion;
            var status2 = answer as StreamparserMessageMephisto2AnswerStatus;
            return status2 != null ? status2.Data.ItemProtocolVersion : -1;
        }

        private void ReadLoop(Stream stream, int generation)
        {
            var parser = StreamParser.ForAnswers(generation, 0);
            try
            {
                while (true)
                {
                    StreamparserMessage answer;
                    try
                    {
                        answer = parser.Read(stream);
                    }
                    catch (InvalidDataException e)
                    {
                        // A bad frame is reported and skipped; the parser has taken all of it.
                        Dispatch(() => Raise(EngineError(e)));
                        continue;
                    }
                    if (answer == null)
                        break;
                    // The reader switches to the version's parser before it reads on, because
                    // the device's next answers may be ones the version 0 list lacks.
                    var version = ProtocolVersion(answer);
                    if (version >= 0)
                    {
                        List<Type> list;
                        parser = StreamParser.ForAnswers(generation, ListVersion(generation, version, "In", out list));
                    }
                    Dispatch(() => OnAnswer(stream, answer, version));
                }
                Dispatch(() =>
                    {
                        if (_stream == stream)
                            Close();
                    });
            }
            catch (Exception e)
            {
                Dispatch(() =>
                    {
                        if (_stream != stream)
                            return;
                        Close();
                        Raise(EngineError(e));
                    });
            }
        }

        private void OnAnswer(Stream stream, StreamparserMessage answer, int version)
        {
            if (_stream != stream)
                return;
            // Messages the device sends on its own answer no command.
            if (_inFlight != null && !(answer is StreamparserMessageMephisto2CommandSendLastData) &&
                !(answer is StreamparserMessageMephisto2Busy))
            {
                PendingCommands.Remove(_inFlight);
                _inFlight = null;
            }
            _insertAt = PendingCommands.IndexOf(_inFlight) + 1;
            try
            {
                RaiseAnswer(answer, version);
            }
            finally
            {
                _insertAt = -1;
            }
            if (_inFlight == null)
                WriteNext();
        }

        private void RaiseAnswer(StreamparserMessage answer, int version)
        {
            if (version >= 0 && State == StateEnum.OPENING)
            {
                List<Type> list;
                ListVersion(MephistoGeneration, version, "Out", out list);
                foreach (var type in list)
                    AvailableCommands.Add(type);
                State = StateEnum.OPENED;
                Raise(answer);
                Raise(new StreamparserMessageMephistoSrvAnswerEngineConnected());
            }
            else
                Raise(answer);
        }

        private void WriteNext()
        {
            _inFlight = PendingCommands.FirstOrDefault();
            if (_inFlight == null || _stream == null)
                return;
            try
            {
                var frame = _parser.Write(_inFlight);
                _stream.Write(frame, 0, frame.Length);
                _stream.Flush();
                _sentAt = DateTime.UtcNow;
                _timer.Change(Timeout, System.Threading.Timeout.InfiniteTimeSpan);
            }
            catch (Exception e)
            {
                Close();
                Raise(EngineError(e));
            }
        }

        /// <summary>
        /// A command unanswered for Timeout is answered by a service timeout answer and dropped;
        /// when it was the status request, the device is taken as absent and the stream closed.
        /// </summary>
        private void CheckTimeout()
        {
            if (_inFlight == null)
                return;
            // A timer may fire a little early; it is set again for the time left.
            var left = Timeout - (DateTime.UtcNow - _sentAt);
            if (left > TimeSpan.Zero)
            {
                _timer.Change(left, System.Threading.Timeout.InfiniteTimeSpan);
                return;
            }
            var failed = _inFlight;
            PendingCommands.Remove(failed);
            _inFlight = null;
            var answer = new StreamparserMessageMephistoSrvAnswerTimeout();
            answer.Data.ItemFailingCommand = failed;
            if (State == StateEnum.OPENING)
                Close();
            else
                WriteNext();
            Raise(answer);
        }

        private void Close()
        {
            var stream = _stream;
            _stream = null;
            _inFlight = null;
            _timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            if (stream != null)
                stream.Dispose();
            State = StateEnum.CLOSED;
            PendingCommands.Clear();
            AvailableCommands.Clear();
        }

        private static StreamparserMessage EngineError(Exception e)
        {
            var error = new StreamparserMessageMephistoSrvAnswerEngineError();
            error.Data.ItemError = EnginErrorValues.Exception;
            error.Data.BlockExceptionText.ItemExceptionText = e.Message;
            return error;
        }

        private void Raise(StreamparserMessage answer)
        {
            var handler = AnswerReceived;
            if (handler != null)
                handler(answer);
        }

        /// <summary>
        /// Queues the action for the owner's thread; queued actions run in order, one at a time.
        /// An exception of a handler is raised as an engine error answer.
        /// </summary>
        private void Dispatch(Action action)
        {
            lock (_queue)
                _queue.Enqueue(action);
            if (_context != null)
                _context.Post(_ => Drain(), null);
            else
                ThreadPool.QueueUserWorkItem(_ => Drain());
        }

        private void Drain()
        {
            lock (_sync)
            {
                while (true)
                {
                    Action action;
                    lock (_queue)
                    {
                        if (_queue.Count == 0)
                            return;
                        action = _queue.Dequeue();
                    }
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            Raise(EngineError(e));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
    }
}
