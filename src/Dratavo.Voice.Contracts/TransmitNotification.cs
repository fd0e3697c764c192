/*
 * Packs a voice packet into a raw binary body instead of protobuf: a 20-byte header of SenderID,
 * SequenceNumber, Timestamp and VoiceDataLength, followed by the voice bytes. ToMessage builds the
 * body and passes it to Message.FromOutgoing, and ParseMessage reverses it and checks the header
 * against the body size. The offsets in both methods must stay in step.
 */
using System;
using System.Security.Cryptography;
using Dratavo.SocketInterface;
using Dratavo.SocketMessages;

#pragma warning disable 1591

namespace Dratavo.Voice.Contracts
{
	public class TransmitNotification : Contract<TransmitNotification>
	{
		public TransmitNotification()
		{
		}

        public int SenderID { get; set; }

        public uint SequenceNumber { get; set; }

        public long Timestamp { get; set; }

        public int VoiceDataLength { get; set; }

        public byte[] VoiceData { get; set; }
        
        /// <summary>
        /// Header layout: SenderID at 0, SequenceNumber at 4, Timestamp at 8 and VoiceDataLength at
        /// 16, with the voice data starting at offset 20.
        /// </summary>
        public const int FixedSize = 4 + 4 + 8 + 4; // SenderID(4) + SequenceNumber(4) + Timestamp(8) + VoiceDataLength(4)

		public override Dratavo.SocketInterface.Message ToMessage(int sessionID = 0,  SymmetricAlgorithm encryptionAlgorithm = null)
		{
            // Taking the length from the array keeps the header matched to the payload; a null
            // VoiceData throws NullReferenceException here.
            VoiceDataLength = VoiceData.Length;

			byte[] body = new byte[FixedSize + VoiceData.Length];

            body.SetBytesLE(this.SenderID, 0);
            body.SetBytesLE(this.SequenceNumber, 4);
            body.SetBytesLE(this.Timestamp, 8);
            body.SetBytesLE(this.VoiceDataLength, 16);
			Buffer.BlockCopy(this.VoiceData, 0, body, FixedSize, this.VoiceData.Length);
            
			return Dratavo.SocketInterface.Message.FromOutgoing(sessionID, body, MessageType, false);
		}

        public override void ParseMessage(Dratavo.SocketInterface.Message message)
        {
            var body = message.GetBody();

            if (body.Length < FixedSize) {
                throw new ContractParserException("Invalid message body (Too small). Total Bytes: " + body.Length);
            }

            this.SenderID = body.ToInt32LE(0);
            this.SequenceNumber = body.ToUInt32LE(4);
            this.Timestamp = body.ToInt64LE(8);
            this.VoiceDataLength = body.ToInt32LE(16);

            // The declared length must equal the bytes after the header, so a 52-byte body must
            // declare 32, and a negative length is rejected.
            if (this.VoiceDataLength < 0 || this.VoiceDataLength != body.Length - FixedSize) {
                throw new ContractParserException("Invalid voice packet size (Does not match header). Total Bytes: " + this.VoiceDataLength);
            }

            this.VoiceData = new byte[this.VoiceDataLength];
            Buffer.BlockCopy(body, FixedSize, this.VoiceData, 0, this.VoiceDataLength);
        }
	}
}
