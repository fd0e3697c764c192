/*
 * Protobuf request carrying the profile strings DisplayName, AvatarUrl, SmallAvatarUrl, InGameName
 * and InGameRegion; unlike UserUpdatedNotification, it has no user ID or moderation flags.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class UpdateUserRequest : Dratavo.SocketMessages.Contract<UpdateUserRequest> 
    {
	public UpdateUserRequest() { }
        
	[ProtoMember(1)]
	public string DisplayName { get; set; }
	
	[ProtoMember(2)]
	public string AvatarUrl { get; set; }
	
	[ProtoMember(3)]
	public string SmallAvatarUrl { get; set; }
	
	[ProtoMember(4)]
	public string InGameName { get; set; }
	
	[ProtoMember(5)]
	public string InGameRegion { get; set; }
    }
}
