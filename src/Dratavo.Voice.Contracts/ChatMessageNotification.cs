/*
 * Protobuf message pairing chat Body text with the integer SenderID and a Timestamp, using member
 * tags 1 to 3 on the wire.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class ChatMessageNotification : Dratavo.SocketMessages.Contract<ChatMessageNotification> 
    {
	public ChatMessageNotification() { }
        
	[ProtoMember(1)]
	public int SenderID { get; set; }
	
	[ProtoMember(2)]
	public string Body { get; set; }
	
	[ProtoMember(3)]
	public DateTime Timestamp { get; set; }
    }
}
