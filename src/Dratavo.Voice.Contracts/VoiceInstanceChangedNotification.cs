/*
 * Protobuf message whose only field gives the session's new VoiceInstanceType, the same enum
 * GetUsersResponse reports as SessionType.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class VoiceInstanceChangedNotification : Dratavo.SocketMessages.Contract<VoiceInstanceChangedNotification> 
    {
	public VoiceInstanceChangedNotification() { }
        
	[ProtoMember(1)]
	public VoiceInstanceType NewType { get; set; }
    }
}
