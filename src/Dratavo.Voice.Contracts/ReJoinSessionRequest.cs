/*
 * Protobuf request marked with ServiceContract and no direction, holding one Signal flag that the
 * constructor sets to true.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ServiceContract]
    [ProtoContract]
    public class ReJoinSessionRequest : Dratavo.SocketMessages.Contract<ReJoinSessionRequest> 
    {
	public ReJoinSessionRequest() { Signal = true; }
        
	[ProtoMember(1)]
	public bool Signal { get; set; }
    }
}
