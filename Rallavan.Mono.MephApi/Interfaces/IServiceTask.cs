using System;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi.Interfaces
{
    /// <summary>
    /// Carries out one service command (MephistoSrv) with the device commands of the connected
    /// device; the service engine picks the task whose SupportedCommand is the command's type.
    /// </summary>
    public interface IServiceTask
    {
        Type SupportedCommand { get; }

        /// <summary>
        /// The IO engine the task sends its device commands through and hears the answers of.
        /// </summary>
        IMephApiIOEngine MephApiIOEngine { get; set; }

        /// <summary>
        /// The task's service answers.
        /// </summary>
        event AnswerReceivedHandler AnswerReceived;

        /// <summary>
        /// Sends the device commands of the service command; false when the device offers none of
        /// the needed commands.
        /// </summary>
        bool Execute(StreamparserMessage command);

        /// <summary>
        /// Whether the connected device offers the commands the service command needs; nothing is
        /// sent.
        /// </summary>
        bool CanExecute(StreamparserMessage command);
    }
}
