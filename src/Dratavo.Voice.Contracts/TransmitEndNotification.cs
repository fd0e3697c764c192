/*
 * Protobuf message naming, by integer ClientID, the client whose transmission ended.
 */
using ProtoBuf;
using Dratavo.SocketMessages;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class TransmitEndNotification : Dratavo.SocketMessages.Contract<TransmitEndNotification> 
    {
	public TransmitEndNotification() { }
        
	[ProtoMember(1)]
	public int ClientID { get; set; }
    }
}
