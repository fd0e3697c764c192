using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract(ServiceContractDirection.ClientRequest)]
    public class SessionDescriptionAnswer : Dratavo.SocketMessages.Contract<SessionDescriptionAnswer> 
    {
	public SessionDescriptionAnswer() { }
        
	public string Description { get; set; }
    }
}
