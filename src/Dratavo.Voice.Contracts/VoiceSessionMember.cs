/*
 * Protobuf record of one session member, used in join responses, user lists and join
 * notifications. It pairs the integer ClientID with a nullable UserID, so a member may have no
 * user ID. It also holds profile strings, the member's CodecInfo, and the IsModMuted,
 * IsModDeafened and CanSpeak flags.
 */
using ProtoBuf;
namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class VoiceSessionMember : Dratavo.SocketMessages.Contract<VoiceSessionMember> 
    {
	public VoiceSessionMember() { }
        
	[ProtoMember(1)]
	public int ClientID { get; set; }
	
	[ProtoMember(2)]
	public int? UserID { get; set; }
	
	[ProtoMember(3)]
	public string DisplayName { get; set; }
	
	[ProtoMember(4)]
	public string AvatarUrl { get; set; }
	
	[ProtoMember(5)]
	public string SmallAvatarUrl { get; set; }
	
	[ProtoMember(6)]
	public string InGameName { get; set; }
	
	[ProtoMember(7)]
	public string InGameRegion { get; set; }
	
	[ProtoMember(8)]
	public CodecInfo CodecInfo { get; set; }
	
	[ProtoMember(9)]
	public bool IsModMuted { get; set; }
	
	[ProtoMember(10)]
	public bool IsModDeafened { get; set; }
	
	[ProtoMember(11)]
	public bool CanSpeak { get; set; }
    }
}
