/*
 * Protobuf reply to a join, carrying a JoinSessionStatus, the int ClientID and CurrentUserID, the
 * session Type, its members and pending users, and a Timestamp. JoinSessionStatus has no zero
 * member, so an unset Status matches no name.
 */
using System;
using ProtoBuf;
namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class JoinSessionResponse : Dratavo.SocketMessages.Contract<JoinSessionResponse> 
    {
	public JoinSessionResponse() { }
        
	[ProtoMember(1)]
	public int ClientID { get; set; }
	
	[ProtoMember(2)]
	public VoiceSessionMember[] Users { get; set; }
	
	[ProtoMember(3)]
	public JoinSessionStatus Status { get; set; }
	
	[ProtoMember(4)]
	public int CurrentUserID { get; set; }
	
	[ProtoMember(5)]
	public VoiceInstanceType Type { get; set; }
	
	[ProtoMember(6)]
	public PendingUser[] PendingUsers { get; set; }
	
	[ProtoMember(7)]
	public DateTime Timestamp { get; set; }
    }
}
