using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ServerResponse)]
    public class SessionDescriptionOffer : Dratavo.SocketMessages.Contract<SessionDescriptionOffer> 
    {
	public SessionDescriptionOffer() { }
        
	public string Description { get; set; }
    }
}
