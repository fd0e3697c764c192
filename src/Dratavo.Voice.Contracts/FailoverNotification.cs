/*
 * Protobuf message naming another host by HostName, IPAddress and Port, with a nullable
 * AccessToken that can be left unset.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class FailoverNotification : Dratavo.SocketMessages.Contract<FailoverNotification> 
    {
	public FailoverNotification() { }
        
	[ProtoMember(1)]
	public string HostName { get; set; }
	
	[ProtoMember(2)]
	public string IPAddress { get; set; }
	
	[ProtoMember(3)]
	public int Port { get; set; }
	
	[ProtoMember(4)]
	public long? AccessToken { get; set; }
    }
}
