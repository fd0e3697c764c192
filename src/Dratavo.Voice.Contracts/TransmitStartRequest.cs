/*
 * Protobuf request marked with ServiceContract, holding one Signal flag that the constructor sets
 * to true.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract]
    [ProtoContract]
    public class TransmitStartRequest : Dratavo.SocketMessages.Contract<TransmitStartRequest> 
    {
	public TransmitStartRequest() { Signal = true; }
        
	[ProtoMember(1)]
	public bool Signal { get; set; }
    }
}
