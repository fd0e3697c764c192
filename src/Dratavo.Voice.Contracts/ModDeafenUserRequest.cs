/*
 * Protobuf request marked as a client request, asking that the user with UserID be deafened, or
 * undeafened when Deafen is false.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ClientRequest)]
    [ProtoContract]
    public class ModDeafenUserRequest : Dratavo.SocketMessages.Contract<ModDeafenUserRequest> 
    {
	public ModDeafenUserRequest() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
	
	[ProtoMember(2)]
	public bool Deafen { get; set; }
    }
}
