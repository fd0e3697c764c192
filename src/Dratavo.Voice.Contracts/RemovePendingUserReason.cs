/*
 * Reasons a pending user was removed; Declined is 0 and so is the default.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum RemovePendingUserReason
    {
	Declined = 0,
	NoAnswer = 1,
	Kicked = 2,
	LeftGroup = 3,
    }
}
