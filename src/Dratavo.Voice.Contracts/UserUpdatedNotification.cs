/*
 * Protobuf message with a user's refreshed profile and moderation flags, keyed by ID. Its tags
 * differ from UpdateUserRequest: here InGameRegion is 4 and InGameName is 5, and SmallAvatarUrl is
 * absent.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class UserUpdatedNotification : Dratavo.SocketMessages.Contract<UserUpdatedNotification> 
    {
	public UserUpdatedNotification() { }
        
	[ProtoMember(1)]
	public int ID { get; set; }
	
	[ProtoMember(2)]
	public string DisplayName { get; set; }
	
	[ProtoMember(3)]
	public string AvatarUrl { get; set; }
	
	[ProtoMember(4)]
	public string InGameRegion { get; set; }
	
	[ProtoMember(5)]
	public string InGameName { get; set; }
	
	[ProtoMember(6)]
	public bool IsModMuted { get; set; }
	
	[ProtoMember(7)]
	public bool IsModDeafened { get; set; }
    }
}
