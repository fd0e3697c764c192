/*
 * Protobuf message announcing one joined user as a full VoiceSessionMember, together with a
 * Timestamp.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class UserJoinedNotification : Dratavo.SocketMessages.Contract<UserJoinedNotification> 
    {
	public UserJoinedNotification() { }
        
	[ProtoMember(1)]
	public VoiceSessionMember User { get; set; }
	
	[ProtoMember(2)]
	public DateTime Timestamp { get; set; }
    }
}
