/*
 * Result codes for a join attempt, numbered 1 to 9; renumbering changes what existing peers read.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum JoinSessionStatus
    {
	Successful = 1,
	FailedNameAlreadyTaken = 2,
	FailedUnhandledException = 3,
	InvalidClientVersion = 4,
	SessionNotFound = 5,
	FailedSessionFull = 6,
	Timeout = 7,
	Throttled = 8,
	Forbidden = 9,
    }
}
