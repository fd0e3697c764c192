/*
 * Protobuf request with a single Signal flag, which the constructor sets to true.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class GetUsersRequest : Dratavo.SocketMessages.Contract<GetUsersRequest> 
    {
	public GetUsersRequest() { Signal = true; }
        
	[ProtoMember(1)]
	public bool Signal { get; set; }
    }
}
