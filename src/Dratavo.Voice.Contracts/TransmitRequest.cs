/*
 * Packs an outgoing voice packet as raw bytes: a 9-byte header holding LoopbackEnabled,
 * SequenceNumber and VoiceDataLength, then the voice data. ToMessage fills VoiceDataLength from
 * the array before writing. ParseMessage rejects short bodies, lengths over 1024 and headers that
 * disagree with the body size.
 */
using System;
using Dratavo.SocketInterface;
using Dratavo.SocketMessages;
using System.Security.Cryptography;

#pragma warning disable 1591

namespace Dratavo.Voice.Contracts
{
	public class TransmitRequest : Contract<TransmitRequest>
	{
		public TransmitRequest()
		{
		}

		public bool LoopbackEnabled	{ get; set; }

		public uint SequenceNumber { get; set; }

		public int VoiceDataLength { get; set; }

		public byte[] VoiceData	{ get; set; }
        
		/// <summary>
		/// LoopbackEnabled takes one byte at offset 0, SequenceNumber bytes 1 to 4 and
		/// VoiceDataLength bytes 5 to 8, so the payload begins at 9.
		/// </summary>
		public const int FixedSize = 8 + 1;
        
		public override Dratavo.SocketInterface.Message ToMessage(int sessionID = 0,  SymmetricAlgorithm encryptionAlgorithm = null)
		{
			VoiceDataLength = VoiceData.Length;
            
			byte[] body = new byte[FixedSize + VoiceData.Length];

			body.SetBytesLE(this.LoopbackEnabled, 0);
			body.SetBytesLE(this.SequenceNumber, 1);
			body.SetBytesLE(this.VoiceDataLength, 5);
			Buffer.BlockCopy(this.VoiceData, 0, body, FixedSize, this.VoiceData.Length);
            
			return Dratavo.SocketInterface.Message.FromOutgoing(sessionID, body, MessageType, false);
		}

        public override void ParseMessage(Dratavo.SocketInterface.Message message)
        {
            var body = message.GetBody();

			if (body.Length < FixedSize) {
				throw new ContractParserException("Invalid message body (Too small). Total Bytes: " + body.Length);
			}

			this.LoopbackEnabled = body.ToBooleanLE(0);
			this.SequenceNumber = body.ToUInt32LE(1);
			this.VoiceDataLength = body.ToInt32LE(5);

			// The cap applies only while parsing, so the largest body accepted is 1033 bytes,
			// while ToMessage writes any length.
			if (this.VoiceDataLength > 1024) {
				throw new ContractParserException("Invalid voice packet size (Too large). Total Bytes: " + this.VoiceDataLength);
			}

			// Negative lengths also fail here, because 9 plus a negative value is below the 9-byte
			// minimum body; for example, a 109-byte body must declare 100.
			if (body.Length != FixedSize + this.VoiceDataLength) {
				throw new ContractParserException("Invalid voice packet size (Does not match header). Total Bytes: " + this.VoiceDataLength);
			}

			this.VoiceData = new byte[this.VoiceDataLength];
			Buffer.BlockCopy(body, FixedSize, this.VoiceData, 0, this.VoiceDataLength);
        }

		/// <summary>
		/// An empty payload parses without error but fails here, since the length must be above
		/// zero.
		/// </summary>
		public override bool Validate()
		{
			return this.VoiceDataLength > 0 && this.VoiceData != null;
		}
	}
}
