/*
 * Protobuf message giving only the integer UserID of a user who left, plus a Timestamp.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class UserLeftNotification : Dratavo.SocketMessages.Contract<UserLeftNotification> 
    {
	public UserLeftNotification() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
	
	[ProtoMember(2)]
	public DateTime Timestamp { get; set; }
    }
}
