/*
 * Protobuf message marked with ServiceContract, naming by integer ClientID the client that started
 * transmitting.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract]
    [ProtoContract]
    public class TransmitStartNotification : Dratavo.SocketMessages.Contract<TransmitStartNotification> 
    {
	public TransmitStartNotification() { }
        
	[ProtoMember(1)]
	public int ClientID { get; set; }
    }
}
