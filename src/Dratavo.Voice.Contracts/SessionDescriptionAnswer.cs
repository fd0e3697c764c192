/*
 * Protobuf client request carrying a session description as one string; SessionDescriptionOffer
 * has the same shape but is marked as a server response.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ClientRequest)]
    [ProtoContract]
    public class SessionDescriptionAnswer : Dratavo.SocketMessages.Contract<SessionDescriptionAnswer> 
    {
	public SessionDescriptionAnswer() { }
        
	[ProtoMember(1)]
	public string Description { get; set; }
    }
}
