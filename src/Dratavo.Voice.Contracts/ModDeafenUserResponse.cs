/*
 * Protobuf reply marked as a server response, whose single Success flag reports whether the
 * operation worked.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ServerResponse)]
    [ProtoContract]
    public class ModDeafenUserResponse : Dratavo.SocketMessages.Contract<ModDeafenUserResponse> 
    {
	public ModDeafenUserResponse() { }
        
	[ProtoMember(1)]
	public bool Success { get; set; }
    }
}
