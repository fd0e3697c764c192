/*
 * Protobuf reply listing the session's VoiceSessionMember and PendingUser entries, together with
 * its VoiceInstanceType and a Timestamp, under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class GetUsersResponse : Dratavo.SocketMessages.Contract<GetUsersResponse> 
    {
	public GetUsersResponse() { }
        
	[ProtoMember(1)]
	public VoiceSessionMember[] Users { get; set; }
	
	[ProtoMember(2)]
	public VoiceInstanceType SessionType { get; set; }
	
	[ProtoMember(3)]
	public PendingUser[] PendingUsers { get; set; }
	
	[ProtoMember(4)]
	public DateTime Timestamp { get; set; }
    }
}
