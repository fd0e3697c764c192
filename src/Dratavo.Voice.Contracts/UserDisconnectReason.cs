/*
 * Disconnect causes; Kicked is 0 and therefore the default value.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum UserDisconnectReason
    {
	Kicked = 0,
	Duplicate = 1,
	CallEnded = 2,
	NoAnswer = 3,
	LeftGroup = 4,
    }
}
