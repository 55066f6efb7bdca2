using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Rallavan.Mono.MephApi.Interfaces;

namespace Rallavan.Mono.MephApi
{
    /// <summary>
    /// Hands each service command to the service task whose SupportedCommand it is; the tasks
    /// send the device commands over the IO engine and their answers come out of AnswerReceived.
    /// </summary>
    [Export(typeof(IMephApiServiceEngine))]
    public class MephApiServiceEngine : IMephApiServiceEngine
    {
        private readonly List<IServiceTask> _tasks;

        [ImportingConstructor]
        public MephApiServiceEngine(IMephApiIOEngine mephApiIOEngine,
                                    [ImportMany(typeof(IServiceTask))] IEnumerable<IServiceTask> tasks)
        {
            MephApiIOEngine = mephApiIOEngine;
            AvailableCommands = new ObservableCollection<Type>();
            _tasks = tasks.ToList();
            foreach (var task in _tasks)
            {
                task.MephApiIOEngine = mephApiIOEngine;
                task.AnswerReceived += OnAnswerReceived;
            }
            mephApiIOEngine.AvailableCommands.CollectionChanged += (s, e) => UpdateAvailableCommands();
            UpdateAvailableCommands();
        }

        public event AnswerReceivedHandler AnswerReceived;

        public IMephApiIOEngine MephApiIOEngine { get; private set; }

        public ObservableCollection<Type> AvailableCommands { get; private set; }

        /// <summary>
        /// A command no task carries out for the connected device is answered by a service NAck.
        /// </summary>
        public void Send(StreamparserMessage command)
        {
            var task = _tasks.FirstOrDefault(t => t.SupportedCommand == command.GetType());
            if (task == null || !task.Execute(command))
            {
                var nack = new StreamparserMessageMephistoSrvAnswerNAck();
                nack.Data.ItemError = command.Name + " is not offered by the connected device";
                OnAnswerReceived(nack);
            }
        }

        public string MephistoPath(DirectoryId directory)
        {
            return MephApiIOEngine.MephistoPath(directory);
        }

        /// <summary>
        /// The service commands of MephistoSrv version 1 a task can translate for the device now.
        /// </summary>
        private void UpdateAvailableCommands()
        {
            var available = MephistoSrv.Available1Out.Where(
                type => _tasks.Any(t => t.SupportedCommand == type &&
                                        t.CanExecute((StreamparserMessage)Activator.CreateInstance(type)))).ToList();
            if (available.SequenceEqual(AvailableCommands))
                return;
            AvailableCommands.Clear();
            foreach (var type in available)
                AvailableCommands.Add(type);
        }

        private void OnAnswerReceived(StreamparserMessage answer)
        {
            var handler = AnswerReceived;
            if (handler != null)
                handler(answer);
        }
    }
}
