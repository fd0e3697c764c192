/*
 * Carries a contract's serialized body together with the session ID, the contract's type number
 * and a flag saying whether the body is encrypted. The constructor is private, so FromOutgoing is
 * how callers build one.
 */
namespace Dratavo.SocketInterface
{
	public class Message
	{
		private readonly byte[] body;

		private Message(int sessionID, byte[] body, int messageType, bool encrypted)
		{
			this.SessionID = sessionID;
			this.body = body;
			this.MessageType = messageType;
			this.Encrypted = encrypted;
		}

		public int SessionID { get; }

		public int MessageType { get; }

		public bool Encrypted { get; }

		public static Message FromOutgoing(int sessionID, byte[] body, int messageType, bool encrypted)
		{
			return new Message(sessionID, body, messageType, encrypted);
		}

		/// <summary>
		/// Hands out the stored array itself, so a caller's changes to it show up in this message.
		/// </summary>
		public byte[] GetBody()
		{
			return this.body;
		}
	}
}
