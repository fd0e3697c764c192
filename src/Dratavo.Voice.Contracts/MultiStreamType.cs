/*
 * Stream layout choices sent in JoinSessionRequest.WebRTCType; None is 0 and so is the default.
 */
using ProtoBuf;

namespace Dratavo.Voice.Contracts
{
    public enum MultiStreamType
    {
	None = 0,
	PlanA = 1,
	PlanB = 2,
	Unified = 3,
	NullCipher = 4,
    }
}
