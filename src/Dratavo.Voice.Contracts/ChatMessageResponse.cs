/*
 * Protobuf reply with a ChatMessageStatus, a Timestamp and a Guid ClientID; an unset Status reads
 * as 0, which no ChatMessageStatus member names.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class ChatMessageResponse : Dratavo.SocketMessages.Contract<ChatMessageResponse> 
    {
	public ChatMessageResponse() { }
        
	[ProtoMember(1)]
	public ChatMessageStatus Status { get; set; }
	
	[ProtoMember(2)]
	public DateTime Timestamp { get; set; }
	
	[ProtoMember(3)]
	public Guid ClientID { get; set; }
    }
}
