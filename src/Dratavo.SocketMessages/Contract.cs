/*
 * Base class for protobuf-net contracts, where T is the contract class itself. Each T gets its own
 * MessageType from an FNV-1a hash of its full name. ToMessage serializes the contract, optionally
 * encrypts the bytes, and wraps them in a Message. ParseMessage merges a body back into the
 * instance.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Dratavo.SocketInterface;
using ProtoBuf;

namespace Dratavo.SocketMessages
{
	public abstract class Contract<T> where T : Contract<T>
	{
		// FNV-1a over the contract's full name: the same number in every process, unlike string.GetHashCode().
		public static int MessageType { get; } = Hash(typeof(T).FullName);

		private static int Hash(string name)
		{
			uint hash = 2166136261;
			foreach (byte b in Encoding.UTF8.GetBytes(name))
			{
				hash = (hash ^ b) * 16777619;
			}
			// The unchecked cast keeps all 32 bits, so hashes with the top bit set come out
			// negative, as JoinSessionRequest's -1394797466 does.
			return unchecked((int)hash);
		}

		public virtual Message ToMessage(int sessionID = 0, SymmetricAlgorithm encryptionAlgorithm = null)
		{
			MemoryStream stream = new MemoryStream();
			Serializer.Serialize(stream, (T)this);
			byte[] body = stream.ToArray();

			if (encryptionAlgorithm != null)
			{
				using ICryptoTransform encryptor = encryptionAlgorithm.CreateEncryptor();
				body = encryptor.TransformFinalBlock(body, 0, body.Length);
			}

			return Message.FromOutgoing(sessionID, body, MessageType, encryptionAlgorithm != null);
		}

		public virtual void ParseMessage(Message message)
		{
			// Merge writes into the existing instance, so any field missing from the body keeps
			// its current value.
			Serializer.Merge(new MemoryStream(message.GetBody()), (T)this);
		}

		public virtual bool Validate()
		{
			return true;
		}
	}
}
