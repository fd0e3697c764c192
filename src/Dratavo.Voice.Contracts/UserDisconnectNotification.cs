/*
 * Protobuf message reporting that AffectedUserID was disconnected, with the InitiatingUserID, a
 * UserDisconnectReason and a Timestamp; an unset Reason reads as Kicked, which is 0.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class UserDisconnectNotification : Dratavo.SocketMessages.Contract<UserDisconnectNotification> 
    {
	public UserDisconnectNotification() { }
        
	[ProtoMember(1)]
	public int AffectedUserID { get; set; }
	
	[ProtoMember(2)]
	public int InitiatingUserID { get; set; }
	
	[ProtoMember(3)]
	public UserDisconnectReason Reason { get; set; }
	
	[ProtoMember(4)]
	public DateTime Timestamp { get; set; }
    }
}
