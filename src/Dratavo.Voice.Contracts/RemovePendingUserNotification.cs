/*
 * Protobuf message removing the pending user with UserID and giving a RemovePendingUserReason; an
 * unset Reason reads as Declined.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class RemovePendingUserNotification : Dratavo.SocketMessages.Contract<RemovePendingUserNotification> 
    {
	public RemovePendingUserNotification() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
	
	[ProtoMember(2)]
	public RemovePendingUserReason Reason { get; set; }
    }
}
