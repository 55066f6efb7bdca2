using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MephistoDevice;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Rallavan.Mono.MephApi;
using Xunit;

namespace Rallavan.Tests
{
    /// <summary>
    /// The device jobs, run through the engine and service tasks a MEF container over the
    /// program's assemblies gives by contract, the engine's config stream joined to the device
    /// stand-in. The container is made and the commands are sent on an owner thread with a
    /// SynchronizationContext, as the program does on its UI thread.
    /// </summary>
    public class MephApiTests : IDisposable
    {
        /// <summary>
        /// Created in a field initializer, so its thread is already running when the constructor
        /// hands it the container setup.
        /// </summary>
        private readonly Owner _owner = new Owner();
        /// <summary>
        /// Every answer the I/O engine raises, in order. Tests note its Count before a command so
        /// they can look only at the answers that command brought.
        /// </summary>
        private readonly List<StreamparserMessage> _answers = new List<StreamparserMessage>();
        private readonly List<StreamparserMessage> _serviceAnswers = new List<StreamparserMessage>();
        /// <summary>
        /// One managed thread id per engine answer, parallel to _answers; the first test checks
        /// that each one is the owner thread.
        /// </summary>
        private readonly List<int> _answerThreads = new List<int>();
        /// <summary>
        /// These four are assigned inside the constructor's Run, on the owner thread.
        /// </summary>
        private CompositionContainer _container;
        private IMephApiServiceEngine _service;
        private IMephApiIOEngine _engine;
        private TrackGeoModel _model;

        public MephApiTests()
        {
            // Built on the owner thread, so the parts are created while Owner is the current
            // SynchronizationContext, as on the program's UI thread.
            _owner.Run(() =>
                {
                    var catalog = new AggregateCatalog(
                        new[] { "Rallavan.Mono.ModelRepository", "Rallavan.Mono.Infrastructure", "Rallavan.Mono.MephApi",
                                "Rallavan.Mono.MephApi.ServiceTasks", "Rallavan.Mono.GeoMephExcel", "Rallavan.Mono.Modi" }
                            .Select(name => new AssemblyCatalog(Assembly.Load(name))));
                    _container = new CompositionContainer(catalog);
                    // Both engines are the first slot of their service; tests drive _engine with
                    // raw device commands and _service with the service commands.
                    _service = _container.GetExportedValue<IMephApiService>().Slots[0];
                    _engine = _container.GetExportedValue<IMephApiLowLevelService>().Slots[0];
                    _model = _container.GetExportedValue<IModelRepositoryTrackGeoService>().Model;
                    _engine.AnswerReceived += a =>
                        {
                            _answers.Add(a);
                            _answerThreads.Add(Thread.CurrentThread.ManagedThreadId);
                        };
                    _service.AnswerReceived += a => _serviceAnswers.Add(a);
                    // Run needs a result type, hence the dummy 0 here and in the other Run calls
                    // that only act.
                    return 0;
                });
        }

        public void Dispose()
        {
            _owner.Run(() =>
                {
                    // Stopping on the owner thread closes the engine's stream before the next test
                    // builds its own container.
                    _engine.Stop();
                    return 0;
                });
        }

        /// <summary>
        /// Hands the engine a config whose StreamGetter supplies the stream to talk over, then
        /// blocks until opening has finished, whether it succeeded or timed out.
        /// </summary>
        private void Connect(Func<IMephApiConfig, Stream> streamGetter, int generation)
        {
            _owner.Run(() =>
                {
                    _engine.SelectConfig(new MephApiConfig<string> { Generation = generation, StreamGetter = streamGetter });
                    return 0;
                });
            WaitIdle();
        }

        private Device Connect(int generation)
        {
            var device = new Device(generation);
            Connect(c => device.Open(), generation);
            return device;
        }

        /// <summary>
        /// All commands are queued in one owner-thread action, so the engine has them all pending
        /// before WaitIdle starts polling.
        /// </summary>
        private void Send(params StreamparserMessage[] commands)
        {
            _owner.Run(() =>
                {
                    foreach (var command in commands)
                        _service.Send(command);
                    return 0;
                });
            WaitIdle();
        }

        /// <summary>
        /// Waits until the engine has no command left to answer.
        /// </summary>
        private void WaitIdle()
        {
            // Polls every 5 ms through Run, so the state and PendingCommands are read on the owner
            // thread. An engine still busy after 20 seconds fails the test with the message
            // instead of hanging it.
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (_owner.Run(() => _engine.State == StateEnum.OPENING || _engine.PendingCommands.Count > 0))
            {
                Assert.True(DateTime.UtcNow < deadline, "the engine did not get its answers");
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Archive record of group 3 with the given number, so MephNr reads "3.1" for number 1.
        /// ItemX 100 is read back as D0 0.1 and ItemKm 12345 as Km 123.45. Year 44, month 5, day 6
        /// is read back as 2024-05-06. The helper text splits on ';' into file name, point name and
        /// comment.
        /// </summary>
        private static StreamparserMessageMephisto1AnswerArchiveData Record(short number, float x, string text)
        {
            var record = new StreamparserMessageMephisto1AnswerArchiveData();
            record.Data.ItemGroup = 3;
            record.Data.ItemNumber = number;
            record.Data.ItemX = x;
            record.Data.ItemY = 20f;
            record.Data.ItemKm = 12345;
            record.Data.ItemGauge = 1435;
            record.Data.ItemYear = 44;
            record.Data.ItemMonth = 5;
            record.Data.ItemDay = 6;
            record.Data.HelperText = text.StringToByteArray();
            return record;
        }

        /// <summary>
        /// A Mephisto 1 mode; the ListDir test expects dxL 2500 to come back as OffsetL 0.25.
        /// </summary>
        private static StreamparserMessageMephisto1AnswerModiData Mode(string name, short dxL)
        {
            var mode = new StreamparserMessageMephisto1AnswerModiData();
            mode.Data.HelperMName = name.StringToByteArray();
            mode.Data.HelperDXName = "DX".StringToByteArray();
            mode.Data.HelperDYName = "DY".StringToByteArray();
            mode.Data.ItemRefAxeDx = 2;
            mode.Data.ItemDxL = dxL;
            return mode;
        }

        /// <summary>
        /// Gives null when no file row has the name, and throws when two have it.
        /// </summary>
        private TrackGeoModel.FilesRow File(string name)
        {
            return _owner.Run(() => _model.Files.SingleOrDefault(f => f.Name == name));
        }

        [Fact]
        public void Connect_LearnsGenerationVersionAndCommands_AnswersOnTheOwnerThread()
        {
            // Generation 1 is expected to yield protocol version 4, the Mephisto1 Available4Out
            // command set and a final EngineConnected answer. Every answer is expected on the
            // owner thread.
            Connect(1);

            Assert.Equal(StateEnum.OPENED, _engine.State);
            Assert.Equal(1, _engine.MephistoGeneration);
            Assert.Equal(Mephisto1.Available4Out, _engine.AvailableCommands);
            Assert.Equal(4, _answers.OfType<StreamparserMessageMephisto1AnswerStatus>().Single().Data.AdapterProtocolVersion);
            Assert.IsType<StreamparserMessageMephistoSrvAnswerEngineConnected>(_answers.Last());
            Assert.All(_answerThreads, id => Assert.Equal(_owner.ThreadId, id));
            // The service offers only the jobs this generation supports: ListDir and Usage, not
            // Status.
            Assert.Contains(typeof(StreamparserMessageMephistoSrvCommandListDir), _service.AvailableCommands);
            Assert.Contains(typeof(StreamparserMessageMephistoSrvCommandUsage), _service.AvailableCommands);
            Assert.DoesNotContain(typeof(StreamparserMessageMephistoSrvCommandStatus), _service.AvailableCommands);

            // Stop: an observer of PendingCommands (the status bar) reads the state already closed.
            var seen = new List<StateEnum>();
            _owner.Run(() =>
                {
                    // Exactly one change is expected, and the state read in it is already CLOSED,
                    // so Stop must set the state before it clears the pending commands.
                    _engine.PendingCommands.CollectionChanged += (sender, args) => seen.Add(_engine.State);
                    _engine.Stop();
                    return 0;
                });
            Assert.Equal(StateEnum.CLOSED, Assert.Single(seen));
        }

        [Fact]
        public void ListDir_Mephisto1ArchiveAndModes_EndInTheModelAndTheListAnswer()
        {
            // Two records share the file name TRACK1, so they end up as two fixpoint rows under
            // one file Mephisto:\Archive\TRACK1.
            var device = Connect(1);
            device.Archive.Add(Record(1, 100f, "TRACK1;P1;first"));
            device.Archive.Add(Record(2, 0f, "TRACK1;P2;second"));
            device.Modes.Add(Mode("Rail", 2500));

            var archive = new StreamparserMessageMephistoSrvCommandListDir();
            archive.Data.ItemDirectory = DirectoryId.Archive;
            var modes = new StreamparserMessageMephistoSrvCommandListDir();
            modes.Data.ItemDirectory = DirectoryId.Modi;
            // Both listings go in one Send, so the second command waits behind the first and all
            // its follow-up fetches.
            Send(archive, modes);

            var file = File(@"Mephisto:\Archive\TRACK1");
            Assert.NotNull(file);
            var actual = _owner.Run(() => _model.FixpointsActual.Single(r => r.MephNr == "3.1"));
            Assert.Equal(2, _owner.Run(() => _model.FixpointsActual.Rows.Count));
            Assert.Equal(0.1, actual.D0, 6);
            Assert.Equal(123.45, actual.Km, 6);
            Assert.Equal("P1", actual.PointName);
            Assert.Equal("first", actual.Comments);
            Assert.Equal(new DateTime(2024, 5, 6), actual.DateModified);
            var mode = _owner.Run(() => _model.MeasureModes.Single());
            Assert.Equal("Rail", mode.Name);
            Assert.Equal(0.25, mode.OffsetL, 6);
            // Modes listed from the Modi directory are expected under a file named
            // Mephisto:\Modi\Modi.
            Assert.Equal(File(@"Mephisto:\Modi\Modi").Id, mode.FileId);
            var listed = _serviceAnswers.OfType<StreamparserMessageMephistoSrvAnswerListDir>()
                                        .Last(a => a.Data.ItemDirectory == DirectoryId.Archive);
            // The last Archive listing must name the new file's Id among its valid blocks, so the
            // list answer is expected only after the import.
            Assert.Contains(file.Id, listed.Data.BlockFiles.Where(b => b.IsValid && b.IsValidMultiplicity).Select(b => b.ItemFileId));
        }

        [Fact]
        public void ListDir_Mephisto2_FetchesAndImportsTheFiles()
        {
            // The header line and one Rail line, plus ten Rail2 repeats, give 11 modes. OffDx 250
            // and OffDy -125 are expected back as 0.25 and -0.125.
            var device = Connect(2);
            var text = "Name\tDx\tDy\tRefDx\t-\t-\tRefDy\t-\t-\tUKomp\t-\tOffDx\tOffDy\r\n" +
                       "Rail\tDX\tDY\t1\t0\t0\t2\t0\t0\t3\t0\t250\t-125\r\n";
            // Longer than one file segment, so the file comes in more than one answer.
            text += string.Concat(Enumerable.Repeat("Rail2\tDX\tDY\t1\t0\t0\t2\t0\t0\t3\t0\t1\t2\r\n", 10));
            device.Directories[DirectoryId.Modi] = new SortedDictionary<string, byte[]> { { "m.mm2", Encoding.ASCII.GetBytes(text) } };

            var command = new StreamparserMessageMephistoSrvCommandListDir();
            command.Data.ItemDirectory = DirectoryId.Modi;
            Send(command);

            var file = File(@"Mephisto:\Modi\m.mm2");
            Assert.NotNull(file);
            var modes = _owner.Run(() => file.GetMeasureModesRows());
            // 1 Rail line + 10 Rail2 lines = 11, so every segment of the file must have been
            // joined before parsing.
            Assert.Equal(11, modes.Length);
            Assert.Equal(0.25, modes[0].OffsetDx, 6);
            Assert.Equal(-0.125, modes[0].OffsetDy, 6);
            var listed = _serviceAnswers.OfType<StreamparserMessageMephistoSrvAnswerListDir>()
                                        .Last(a => a.Data.ItemDirectory == DirectoryId.Modi);
            Assert.Contains(file.Id, listed.Data.BlockFiles.Where(b => b.IsValid && b.IsValidMultiplicity).Select(b => b.ItemFileId));
        }

        [Fact]
        public void ListDir_Mephisto2EmptyDirectory_LeavesNoFileAndFetchesNothing()
        {
            Connect(2);
            // Answers from before this point belong to the connection and are skipped below.
            var before = _answers.Count;

            var command = new StreamparserMessageMephistoSrvCommandListDir();
            command.Data.ItemDirectory = DirectoryId.Modi;
            Send(command);

            Assert.Empty(_owner.Run(() => _model.Files.ToList()));
            // The device's own ListDir answer is the only new engine answer, so no fetch went out
            // for an empty listing.
            Assert.IsType<StreamparserMessageMephisto2AnswerListDir>(Assert.Single(_answers.Skip(before)));
        }

        [Fact]
        public void PutSelected_Mephisto1_ReplacesTheDeviceModesWithTheSelectedOnes()
        {
            // The device starts with an Old mode that RemoveBeforeAdd must remove.
            var device = Connect(1);
            device.Modes.Add(Mode("Old", 1));
            // Two files with one mode each, only chosen.mmi selected, so only its Rail mode may
            // reach the device. AcceptChanges leaves the rows unchanged, as if they had been
            // loaded.
            _owner.Run(() =>
                {
                    foreach (var name in new[] { "chosen.mmi", "other.mmi" })
                    {
                        var row = _model.Files.NewFilesRow();
                        row.Name = name;
                        row.Selected = name == "chosen.mmi";
                        _model.Files.AddFilesRow(row);
                        var mode = _model.MeasureModes.NewMeasureModesRow();
                        mode.FileId = row.Id;
                        mode.Name = name == "chosen.mmi" ? "Rail" : "Other";
                        mode.NameDx = "DX";
                        mode.NameDy = "DY";
                        mode.RefAxeDx = 1;
                        mode.RefAxeDy = 2;
                        mode.UKompens = 3;
                        mode.OffsetDx = 0.25;
                        mode.OffsetDy = -0.125;
                        _model.MeasureModes.AddMeasureModesRow(mode);
                    }
                    _model.AcceptChanges();
                    return 0;
                });

            var command = new StreamparserMessageMephistoSrvCommandPutSelected();
            command.Data.ItemDirectory = DirectoryId.Modi;
            command.Data.ItemTargetFilename = Path.Combine(Path.GetTempPath(), "chosen.mmi");
            command.Data.ItemMode = PutMode.RemoveBeforeAdd;
            Send(command);

            // Offsets are expected scaled by 10000: OffsetDx 0.25 as ItemDxL 2500, and OffsetDy
            // -0.125 as ItemDy -1250.
            var saved = device.Modes.Single();
            Assert.Equal("Rail", saved.Data.AdapterMName);
            Assert.Equal("DX", saved.Data.AdapterDXName);
            Assert.Equal(1, saved.Data.ItemOffsetDxDy);
            Assert.Equal(2500, saved.Data.ItemDxL);
            Assert.Equal(-1250, saved.Data.ItemDy);
            Assert.Equal(3, saved.Data.ItemUKompens);
            Assert.IsType<StreamparserMessageMephistoSrvAnswerPutSelected>(_serviceAnswers.Last());
        }

        [Fact]
        public void PutSelected_Mephisto2_PutsTheImportedFileUnderItsName()
        {
            var device = Connect(2);
            // old.mm2 is already on the device, to show what RemoveBeforeAdd does to files of
            // other names.
            device.Directories[DirectoryId.Modi] = new SortedDictionary<string, byte[]> { { "old.mm2", new byte[] { 1 } } };
            var text = "Name\tDx\tDy\tRefDx\t-\t-\tRefDy\t-\t-\tUKomp\t-\tOffDx\tOffDy\r\n" +
                       string.Concat(Enumerable.Repeat("Rail\tDX\tDY\t1\t0\t0\t2\t0\t0\t3\t0\t250\t-125\r\n", 10));
            var bytes = Encoding.ASCII.GetBytes(text);
            // As the Modi view does: import the chosen file, select it alone, put the selection.
            _owner.Run(() =>
                {
                    string error;
                    // TryParse both checks the file and adds it to the model under the given name;
                    // it runs on the owner thread like the other model work.
                    Assert.True(_container.GetExportedValues<IImportModiFileServiceMephisto2>().Single().TryParse(bytes, "chosen.mm2", out error));
                    foreach (var file in _model.Files)
                        file.Selected = file.Name == "chosen.mm2";
                    return 0;
                });

            var command = new StreamparserMessageMephistoSrvCommandPutSelected();
            command.Data.ItemDirectory = DirectoryId.Modi;
            command.Data.ItemTargetFilename = Path.Combine(Path.GetTempPath(), "chosen.mm2");
            command.Data.ItemMode = PutMode.RemoveBeforeAdd;
            Send(command);

            // old.mm2 is expected to survive, so the put only replaces a file of the same name.
            // The keys come back sorted by the SortedDictionary.
            Assert.Equal(new[] { "chosen.mm2", "old.mm2" }, device.Directories[DirectoryId.Modi].Keys);
            // The device is expected to get the imported bytes unchanged, not a file rebuilt from
            // the parsed modes.
            Assert.Equal(bytes, device.Directories[DirectoryId.Modi]["chosen.mm2"]);
            Assert.IsType<StreamparserMessageMephistoSrvAnswerPutSelected>(_serviceAnswers.Last());
        }

        [Fact]
        public void DeleteAllFiles_Mephisto2_DeletesEveryFileThenUsageCountsWhatIsLeft()
        {
            var device = Connect(2);
            device.Directories[DirectoryId.Modi] = new SortedDictionary<string, byte[]> { { "a", new byte[] { 1 } }, { "b", new byte[] { 2 } } };
            device.Directories[DirectoryId.Archive] = new SortedDictionary<string, byte[]> { { "c", new byte[] { 3 } } };
            // Model rows stand for files already listed: one in Modi and one in Archive.
            _owner.Run(() =>
                {
                    foreach (var name in new[] { @"Mephisto:\Modi\a", @"Mephisto:\Archive\c" })
                    {
                        var row = _model.Files.NewFilesRow();
                        row.Name = name;
                        _model.Files.AddFilesRow(row);
                    }
                    _model.AcceptChanges();
                    return 0;
                });

            // As the Modi view does: delete all, then ask the usage right away.
            var delete = new StreamparserMessageMephistoSrvCommandDeleteAllFiles();
            delete.Data.ItemDirectory = DirectoryId.Modi;
            // Usage is queued right after DeleteAllFiles, so it must see the state after the
            // deletes.
            Send(delete, new StreamparserMessageMephistoSrvCommandUsage());

            // Only the Modi directory and its model row go; the Archive file and its row stay.
            Assert.Empty(device.Directories[DirectoryId.Modi]);
            Assert.Single(device.Directories[DirectoryId.Archive]);
            Assert.Null(File(@"Mephisto:\Modi\a"));
            Assert.NotNull(File(@"Mephisto:\Archive\c"));
            // A single Usage answer comes back, for the Archive directory with its one file; the
            // emptied Modi directory gives none.
            var usage = _serviceAnswers.OfType<StreamparserMessageMephistoSrvAnswerUsage>().Single();
            Assert.Equal(DirectoryId.Archive, usage.Data.ItemDirectory);
            Assert.Equal(1, usage.Data.ItemUsed);
        }

        [Fact]
        public void Usage_Mephisto1_GivesTheArchiveRecordsUsedAndFree()
        {
            var device = Connect(1);
            // Capacity 10 with two records should give used 2 and free 10 - 2 = 8.
            device.ArchiveCapacity = 10;
            device.Archive.Add(Record(1, 1f, "A;B;C"));
            device.Archive.Add(Record(2, 1f, "A;B;C"));

            Send(new StreamparserMessageMephistoSrvCommandUsage());

            var usage = _serviceAnswers.OfType<StreamparserMessageMephistoSrvAnswerUsage>().Single();
            Assert.Equal(2, usage.Data.ItemUsed);
            Assert.Equal(8, usage.Data.ItemFree);
        }

        [Fact]
        public void RawCommand_IsAnsweredOnTheIOEngine()
        {
            var device = Connect(1);
            device.Modes.Add(Mode("A", 1));
            device.Modes.Add(Mode("B", 1));

            _owner.Run(() =>
                {
                    // A raw device command goes straight to the I/O engine, so its answer shows up
                    // in _answers and not in the service answers.
                    _engine.Send(new StreamparserMessageMephisto1CommandModiGetN());
                    return 0;
                });
            WaitIdle();

            Assert.Equal(2, _answers.OfType<StreamparserMessageMephisto1AnswerModiN>().Single().Data.ItemModusN);
        }

        [Fact]
        public void DeviceThatDoesNotAnswer_GivesATimeoutAndClosesTheEngine()
        {
            ((MephApiIOEngine)_engine).Timeout = TimeSpan.FromMilliseconds(100);
            Stream far = null;
            Connect(c =>
                {
                    Stream pc;
                    // The engine gets one end of the joined pair. Nothing reads or writes the
                    // other end, so no answer ever comes.
                    JoinedStream.Create(out pc, out far);
                    return pc;
                }, 2);

            var timeout = _answers.OfType<StreamparserMessageMephistoSrvAnswerTimeout>().Single();
            // The timeout names the Mephisto2 Status command as the one that got no answer; it is
            // the command sent while opening generation 2.
            Assert.IsType<StreamparserMessageMephisto2CommandStatus>(timeout.Data.ItemFailingCommand);
            Assert.Equal(StateEnum.CLOSED, _engine.State);
            Assert.Empty(_engine.AvailableCommands);
            // The far end is held until here and then disposed, so the pair is not left open.
            far.Dispose();
        }

        [Fact]
        public void CommandTheDeviceCannotDo_IsNAcked()
        {
            Connect(2);

            _owner.Run(() =>
                {
                    _engine.Send(new StreamparserMessageMephisto2CommandGetTime());
                    return 0;
                });
            WaitIdle();

            var nack = _answers.OfType<StreamparserMessageMephisto2NAck>().Single();
            Assert.Equal(new StreamparserMessageMephisto2CommandGetTime().Id, nack.Data.ItemNackedMessage);
            Assert.Equal(NAckErrorId.MessageUnknown, nack.Data.ItemErrorCode);
        }

        [Fact]
        public void CommandTheVersionDoesNotOffer_IsNotSentAndAnsweredWithAServiceNAck()
        {
            // Generation 1 offers neither the res2 directory listing nor the Mephisto2 GetTime
            // command.
            Connect(1);
            var before = _answers.Count;

            var command = new StreamparserMessageMephistoSrvCommandListDir();
            command.Data.ItemDirectory = DirectoryId.res2;
            Send(command);
            _owner.Run(() =>
                {
                    _engine.Send(new StreamparserMessageMephisto2CommandGetTime());
                    return 0;
                });
            WaitIdle();

            // Each engine answers its own refused command with one service NAck, and neither
            // command reaches the device.
            Assert.IsType<StreamparserMessageMephistoSrvAnswerNAck>(Assert.Single(_serviceAnswers));
            Assert.IsType<StreamparserMessageMephistoSrvAnswerNAck>(Assert.Single(_answers.Skip(before)));
        }

        /// <summary>
        /// A thread with a SynchronizationContext of its own, as the program's UI thread.
        /// </summary>
        private sealed class Owner : SynchronizationContext
        {
            /// <summary>
            /// Actions the owner thread runs one at a time in the order they were added; both Post
            /// and Run add to it.
            /// </summary>
            private readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
            private readonly Thread _thread;

            public Owner()
            {
                // The loop blocks while the queue is empty and runs for the life of the process,
                // because nothing completes the queue. IsBackground keeps the thread from holding
                // the test process open.
                _thread = new Thread(() =>
                    {
                        // Set on the thread itself, so code running here sees Owner as
                        // SynchronizationContext.Current, and whatever it posts comes back to this
                        // queue.
                        SetSynchronizationContext(this);
                        foreach (var action in _work.GetConsumingEnumerable())
                            action();
                    }) { IsBackground = true };
                _thread.Start();
            }

            public int ThreadId
            {
                get { return _thread.ManagedThreadId; }
            }

            /// <summary>
            /// A posted callback runs on the owner thread after every action queued before it,
            /// including any pending Run.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                _work.Add(() => d(state));
            }

            /// <summary>
            /// Runs the function on the owner thread and blocks the caller until it finishes.
            /// GetResult returns its value, or rethrows its exception itself rather than an
            /// AggregateException, so an Assert failing inside fails the test as that assertion. It
            /// must not be called from the owner thread: the queued action would wait behind the
            /// caller that waits for it.
            /// </summary>
            public T Run<T>(Func<T> function)
            {
                var done = new TaskCompletionSource<T>();
                _work.Add(() =>
                    {
                        try
                        {
                            done.SetResult(function());
                        }
                        catch (Exception e)
                        {
                            done.SetException(e);
                        }
                    });
                return done.Task.GetAwaiter().GetResult();
            }
        }
    }
}
