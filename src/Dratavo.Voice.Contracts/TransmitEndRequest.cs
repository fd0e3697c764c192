/*
 * Protobuf request with one Signal flag, which the constructor sets to true.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class TransmitEndRequest : Dratavo.SocketMessages.Contract<TransmitEndRequest> 
    {
	public TransmitEndRequest() { Signal = true; }
        
	[ProtoMember(1)]
	public bool Signal { get; set; }
    }
}
