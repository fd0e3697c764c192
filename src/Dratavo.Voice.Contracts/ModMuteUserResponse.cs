/*
 * Protobuf server response with a single Success flag that reports the outcome of a mute request.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ServerResponse)]
    [ProtoContract]
    public class ModMuteUserResponse : Dratavo.SocketMessages.Contract<ModMuteUserResponse> 
    {
	public ModMuteUserResponse() { }
        
	[ProtoMember(1)]
	public bool Success { get; set; }
    }
}
