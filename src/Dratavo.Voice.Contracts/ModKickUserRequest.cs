/*
 * Protobuf client request naming, by integer UserID, the user to kick; it has no other field.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ClientRequest)]
    [ProtoContract]
    public class ModKickUserRequest : Dratavo.SocketMessages.Contract<ModKickUserRequest> 
    {
	public ModKickUserRequest() { }
        
	[ProtoMember(1)]
	public int UserID { get; set; }
    }
}
