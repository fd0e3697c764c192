/*
 * Protobuf message sending chat Body text with a Guid ClientID, the same Guid type that
 * ChatMessageResponse carries in field 3.
 */
using System;
using Dratavo.SocketInterface;
using ProtoBuf;

#pragma warning disable 1591

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class ChatMessageRequest : Dratavo.SocketMessages.Contract<ChatMessageRequest>
    {
        public ChatMessageRequest() { }

        [ProtoMember(1)]
        public string Body { get; set; }

        [ProtoMember(2)]
        public Guid ClientID { get; set; }
    }
}
