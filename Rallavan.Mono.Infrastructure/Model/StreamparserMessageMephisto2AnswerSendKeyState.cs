/*
 * Defines the message with Id 7. Its constructor builds one block holding a Key item and a
 * DisplayTurned byte item and stores it in RootBlock slot 0. Data reads that slot back as the
 * nested block type. That type's properties find each item by the stem of its UniqueName.
 */
using Rallavan.Mono.Infrastructure.Interfaces;
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2AnswerSendKeyState : StreamparserMessage
    {
        public StreamparserMessageMephisto2AnswerSendKeyState()
        {
            Id = 7;
            Name = "AnswerSendKeyState";
            UniqueName = "AnswerSendKeyState";

            // Each UniqueName is a stem followed by 'R' and 0, and the accessors below rely on
            // that suffix to locate their item.
            CSendKeyState iSendKeyState = new CSendKeyState() { Name = "SendKeyStateR0", UniqueName = "SendKeyStateR0" };
                Item<KeyId> iSendKeyState_Key = new Item<KeyId>(iSendKeyState) { UniqueName = "KeyR0", Name = "Key", ValueIsWritable = true, IsSerializable = true };
                Item<byte> iSendKeyState_DisplayTurned = new Item<byte>(iSendKeyState) { UniqueName = "DisplayTurnedR0", Name = "DisplayTurned", ValueIsWritable = true, IsSerializable = true };
            iSendKeyState.Children.Add(iSendKeyState_Key);
            iSendKeyState.Children.Add(iSendKeyState_DisplayTurned);

            RootBlock[0] = iSendKeyState;
        }

        public CSendKeyState Data { get { return (CSendKeyState)RootBlock[0]; } }

        public class CSendKeyState : Block
        {
            /// <summary>
            /// The stem is the text before the last uppercase 'R', so "KeyR0" gives "Key". If no
            /// item matches, .Value is read on null; if two match, SingleOrDefault throws.
            /// </summary>
            public KeyId ItemKey { get { return (KeyId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Key").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Key").Value = value; } }
            public byte ItemDisplayTurned { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisplayTurned").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisplayTurned").Value = value; } }

            public CSendKeyState()
            {
            }
        }
    }
}
