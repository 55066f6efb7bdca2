using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Receives one answer of an engine: a device message or a service message.
    /// </summary>
    public delegate void AnswerReceivedHandler(StreamparserMessage answer);

    /// <summary>
    /// Connection state of an engine: CLOSED without a stream, OPENING while the device is asked
    /// for its status, OPENED once its generation and version are known.
    /// </summary>
    public enum StateEnum
    {
        CLOSED,
        OPENING,
        OPENED,
    }

    /// <summary>
    /// The engine of one device: it opens the stream of the selected config, learns the device's
    /// generation and version, writes the device commands and raises every answer.
    /// </summary>
    public interface IMephApiIOEngine
    {
        /// <summary>
        /// Raised for every answer, on the thread that owns the engine.
        /// </summary>
        event AnswerReceivedHandler AnswerReceived;

        /// <summary>
        /// Sends a device command; it stays in PendingCommands until its answer or a timeout.
        /// </summary>
        void Send(StreamparserMessage command);

        ObservableCollection<StreamparserMessage> PendingCommands { get; }

        /// <summary>
        /// The device commands the connected version offers.
        /// </summary>
        ObservableCollection<Type> AvailableCommands { get; }

        StateEnum State { get; }

        /// <summary>
        /// 1 for a Mephisto1, 2 for a Mephisto2.
        /// </summary>
        int MephistoGeneration { get; }

        /// <summary>
        /// The name prefix of the model's file rows that stand for files in this directory of the
        /// device.
        /// </summary>
        string MephistoPath(DirectoryId directory);

        IEnumerable<IDriver> Drivers { get; }

        /// <summary>
        /// Opens the config's stream and connects to the device behind it.
        /// </summary>
        void SelectConfig(IMephApiConfig config);

        /// <summary>
        /// Closes the stream.
        /// </summary>
        void Stop();
    }
}
