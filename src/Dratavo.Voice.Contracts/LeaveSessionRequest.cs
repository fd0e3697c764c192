/*
 * Protobuf request with one Signal flag, which the constructor sets to true.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class LeaveSessionRequest : Dratavo.SocketMessages.Contract<LeaveSessionRequest> 
    {
	public LeaveSessionRequest() { Signal = true; }
        
	[ProtoMember(1)]
	public bool Signal { get; set; }
    }
}
