/*
 * Protobuf client request setting the mute state of the user with UserID: Mute true mutes the user
 * and false unmutes them.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ClientRequest)]
    [ProtoContract]
    public class ModMuteUserRequest : Dratavo.SocketMessages.Contract<ModMuteUserRequest> 
    {
	public ModMuteUserRequest() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
	
	[ProtoMember(2)]
	public bool Mute { get; set; }
    }
}
