/*
 * Session kinds numbered 1 to 5; no member has the value zero.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum VoiceInstanceType
    {
	AdHoc = 1,
	AutoMatch = 2,
	Friend = 3,
	Group = 4,
	MultiFriend = 5,
    }
}
