using System;
using System.Collections.Generic;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// Base of the service tasks: a task translates its service command into device commands,
    /// hears every answer of its IO engine and raises its own service answers.
    /// </summary>
    public abstract class Base
    {
        private IMephApiIOEngine _mephApiIOEngine;

        /// <summary>
        /// Setting the engine moves the task's answer handler over to it.
        /// </summary>
        public IMephApiIOEngine MephApiIOEngine
        {
            get { return _mephApiIOEngine; }
            set
            {
                if (_mephApiIOEngine != null)
                    _mephApiIOEngine.AnswerReceived -= _mephApiIOEngine_AnswerReceived;
                _mephApiIOEngine = value;
                if (_mephApiIOEngine != null)
                    _mephApiIOEngine.AnswerReceived += _mephApiIOEngine_AnswerReceived;
            }
        }

        public Type SupportedCommand { get; protected set; }

        public event AnswerReceivedHandler AnswerReceived;

        /// <summary>
        /// Translates the command and sends the device commands; false when there are none.
        /// </summary>
        public bool Execute(StreamparserMessage command)
        {
            List<StreamparserMessage> translatedCommands;
            if (!Translate(command, false, out translatedCommands))
                return false;
            foreach (var translatedCommand in translatedCommands)
                MephApiIOEngine.Send(translatedCommand);
            return true;
        }

        public bool CanExecute(StreamparserMessage command)
        {
            List<StreamparserMessage> translatedCommands;
            return Translate(command, true, out translatedCommands);
        }

        protected abstract bool Translate(StreamparserMessage command, bool estimateOnly,
                                          out List<StreamparserMessage> translatedCommands);

        protected virtual void _mephApiIOEngine_AnswerReceived(StreamparserMessage ans)
        {
        }

        private readonly List<StreamparserMessage> _sentCommands = new List<StreamparserMessage>();

        /// <summary>
        /// Notes a command of this task, so that IsOwnAnswer knows its answer.
        /// </summary>
        protected StreamparserMessage Own(StreamparserMessage command)
        {
            _sentCommands.Add(command);
            return command;
        }

        /// <summary>
        /// Whether the answer just received answers a command this task noted: the engine takes
        /// the answered (or timed out) command out of PendingCommands before it raises the answer.
        /// </summary>
        protected bool IsOwnAnswer()
        {
            var answered = _sentCommands.FirstOrDefault(c => !MephApiIOEngine.PendingCommands.Contains(c));
            return answered != null && _sentCommands.Remove(answered);
        }

        protected void OnAnswerReceived(StreamparserMessage answer)
        {
            var handler = AnswerReceived;
            if (handler != null)
                handler(answer);
        }
    }
}
