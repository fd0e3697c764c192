/*
 * Protobuf record of an audio codec's Name, PacketMilliseconds and SampleRate, nested in
 * JoinSessionRequest and VoiceSessionMember.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    [ProtoContract]
    public class CodecInfo
    {
	public CodecInfo() { }
        
	[ProtoMember(1)]
	public string Name { get; set; }
	
	[ProtoMember(2)]
	public uint PacketMilliseconds { get; set; }
	
	[ProtoMember(3)]
	public uint SampleRate { get; set; }
    }
}
