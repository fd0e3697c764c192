/*
 * Protobuf message carrying a batch of PendingUser entries, all serialized under field 1.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class AddPendingUsersNotification : Dratavo.SocketMessages.Contract<AddPendingUsersNotification> 
    {
	public AddPendingUsersNotification() { }
        
	[ProtoMember(1)]
	public PendingUser[] Users { get; set; }
    }
}
