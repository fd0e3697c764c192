/*
 * Outcome codes for a chat message, numbered from 1 with no zero member.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum ChatMessageStatus
    {
	Successful = 1,
	FloodControl = 2,
	MessageTooLarge = 3,
	Error = 4,
    }
}
