/*
 * Protobuf record of a pending user with an integer UserID, DisplayName and AvatarUrl, listed in
 * join, user-list and add-pending messages.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class PendingUser : Dratavo.SocketMessages.Contract<PendingUser> 
    {
	public PendingUser() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
	
	[ProtoMember(2)]
	public string DisplayName { get; set; }
	
	[ProtoMember(3)]
	public string AvatarUrl { get; set; }
    }
}
