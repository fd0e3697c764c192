/*
 * Protobuf server response whose only field, Success, tells whether the kick went through.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ServerResponse)]
    [ProtoContract]
    public class ModKickUserResponse : Dratavo.SocketMessages.Contract<ModKickUserResponse> 
    {
	public ModKickUserResponse() { }
        
	[ProtoMember(1)]
	public bool Success { get; set; }
    }
}
