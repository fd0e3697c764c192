/*
 * Protobuf message marked as a server response whose only field is the Description string,
 * mirroring SessionDescriptionAnswer.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ServerResponse)]
    [ProtoContract]
    public class SessionDescriptionOffer : Dratavo.SocketMessages.Contract<SessionDescriptionOffer> 
    {
	public SessionDescriptionOffer() { }
        
	[ProtoMember(1)]
	public string Description { get; set; }
    }
}
