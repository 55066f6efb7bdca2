using System;
using System.Collections.ObjectModel;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Takes the service commands (MephistoSrv) of one device and has them done by the service
    /// tasks over the device's IO engine.
    /// </summary>
    public interface IMephApiServiceEngine
    {
        /// <summary>
        /// Raised for every service answer.
        /// </summary>
        event AnswerReceivedHandler AnswerReceived;

        void Send(StreamparserMessage command);

        IMephApiIOEngine MephApiIOEngine { get; }

        /// <summary>
        /// The service commands the connected device can carry out.
        /// </summary>
        ObservableCollection<Type> AvailableCommands { get; }

        string MephistoPath(DirectoryId directory);
    }
}
