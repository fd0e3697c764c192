/*
 * Protobuf request to join the session named by the string SessionID, carrying the caller's
 * profile strings, ClientVersion, AuthToken, AccessToken and CodecInfo. The nullable UserID and
 * AccessToken let a caller leave them unset. WebRTCType holds a MultiStreamType, so when it is not
 * set it reads as None, which is 0.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class JoinSessionRequest : Dratavo.SocketMessages.Contract<JoinSessionRequest> 
    {
	public JoinSessionRequest() { }
        
	[ProtoMember(1)]
	public string SessionID { get; set; }
	
	[ProtoMember(2)]
	public string AvatarUrl { get; set; }
	
	[ProtoMember(3)]
	public int? UserID { get; set; }
	
	[ProtoMember(4)]
	public string DisplayName { get; set; }
	
	[ProtoMember(5)]
	public string SmallAvatarUrl { get; set; }
	
	[ProtoMember(6)]
	public string InGameName { get; set; }
	
	[ProtoMember(7)]
	public string InGameRegion { get; set; }
	
	[ProtoMember(8)]
	public string ClientVersion { get; set; }
	
	[ProtoMember(9)]
	public string AuthToken { get; set; }
	
	[ProtoMember(10)]
	public long? AccessToken { get; set; }
	
	[ProtoMember(11)]
	public CodecInfo CodecInfo { get; set; }
	
	[ProtoMember(12)]
	public MultiStreamType WebRTCType { get; set; }
    }
}
