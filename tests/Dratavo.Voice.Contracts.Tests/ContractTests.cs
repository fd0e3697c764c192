/*
 * xUnit tests for the voice contracts. The listed contracts must come back unchanged from
 * ToMessage followed by ParseMessage, judged by comparing JSON text. The two voice-frame contracts
 * must write fixed little-endian layouts and reject bodies with bad lengths. Message type numbers
 * must be distinct, and encryption in ToMessage must be reversible with the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using Dratavo.SocketInterface;
using Dratavo.SocketMessages;
using Xunit;

namespace Dratavo.Voice.Contracts.Tests
{
	public class ContractTests
	{
		/// <summary>
		/// A fixed value keeps the test data the same on every run.
		/// </summary>
		private static readonly DateTime Timestamp = new DateTime(2026, 12, 10, 8, 30, 15);

		/// <summary>
		/// Sets every field to a non-default value, with all flags true, so a field dropped in
		/// transit shows up as a difference in the JSON comparison.
		/// </summary>
		private static VoiceSessionMember Member(int clientID)
		{
			// Values derive from clientID so members differ, e.g. Member(2) has UserID 102 and
			// DisplayName "user2".
			return new VoiceSessionMember { ClientID = clientID, UserID = clientID + 100, DisplayName = "user" + clientID, AvatarUrl = "a", SmallAvatarUrl = "s", InGameName = "g", InGameRegion = "eu", CodecInfo = new CodecInfo { Name = "opus", PacketMilliseconds = 20, SampleRate = 48000 }, IsModMuted = true, IsModDeafened = true, CanSpeak = true };
		}

		private static readonly PendingUser[] PendingUsers = { new PendingUser { UserID = 7, DisplayName = "pending", AvatarUrl = "p" } };

		/// <summary>
		/// Each case is a label and a group of contracts; the label only appears in assertion
		/// messages.
		/// </summary>
		public static IEnumerable<object[]> Jobs()
		{
			yield return new object[] { "join", new object[] {
				new JoinSessionRequest { SessionID = "room-1", AvatarUrl = "a", UserID = 42, DisplayName = "Ann", SmallAvatarUrl = "s", InGameName = "g", InGameRegion = "eu", ClientVersion = "1.2", AuthToken = "t", AccessToken = 9000000000L, CodecInfo = new CodecInfo { Name = "opus", PacketMilliseconds = 20, SampleRate = 48000 }, WebRTCType = MultiStreamType.Unified },
				new JoinSessionResponse { ClientID = 3, Users = new[] { Member(1), Member(2) }, Status = JoinSessionStatus.FailedSessionFull, CurrentUserID = 42, Type = VoiceInstanceType.Group, PendingUsers = PendingUsers, Timestamp = Timestamp },
				new LeaveSessionRequest(), new ReJoinSessionRequest() } };
			yield return new object[] { "user list", new object[] {
				new GetUsersRequest(),
				new GetUsersResponse { Users = new[] { Member(1) }, SessionType = VoiceInstanceType.Friend, PendingUsers = PendingUsers, Timestamp = Timestamp } } };
			yield return new object[] { "profile", new object[] {
				new UpdateUserRequest { DisplayName = "Ann", AvatarUrl = "a", SmallAvatarUrl = "s", InGameName = "g", InGameRegion = "eu" },
				new UserUpdatedNotification { ID = 4, DisplayName = "Ann", AvatarUrl = "a", InGameRegion = "eu", InGameName = "g", IsModMuted = true, IsModDeafened = true } } };
			yield return new object[] { "chat", new object[] {
				new ChatMessageRequest { Body = "hello", ClientID = Guid.NewGuid() },
				new ChatMessageResponse { Status = ChatMessageStatus.FloodControl, Timestamp = Timestamp, ClientID = Guid.NewGuid() },
				new ChatMessageNotification { SenderID = 5, Body = "hello", Timestamp = Timestamp } } };
			yield return new object[] { "moderation", new object[] {
				new ModMuteUserRequest { UserID = 5, Mute = true }, new ModMuteUserResponse { Success = true },
				new ModDeafenUserRequest { UserID = 5, Deafen = true }, new ModDeafenUserResponse { Success = true },
				new ModKickUserRequest { UserID = 5 }, new ModKickUserResponse { Success = true } } };
			yield return new object[] { "talk state", new object[] {
				new TransmitStartRequest(), new TransmitStartNotification { ClientID = 6 },
				new TransmitEndRequest(), new TransmitEndNotification { ClientID = 6 } } };
			yield return new object[] { "roster", new object[] {
				new UserJoinedNotification { User = Member(8), Timestamp = Timestamp },
				new UserLeftNotification { UserID = 8, Timestamp = Timestamp },
				new UserDisconnectNotification { AffectedUserID = 8, InitiatingUserID = 9, Reason = UserDisconnectReason.NoAnswer, Timestamp = Timestamp },
				new AddPendingUsersNotification { Users = PendingUsers },
				new RemovePendingUserNotification { UserID = 7, Reason = RemovePendingUserReason.Kicked } } };
			yield return new object[] { "server moves", new object[] {
				new FailoverNotification { HostName = "voice-2", IPAddress = "localhost", Port = 4000, AccessToken = 77 },
				new VoiceInstanceChangedNotification { NewType = VoiceInstanceType.MultiFriend } } };
			// The descriptions contain CRLF line breaks, which must survive the round trip
			// unchanged.
			yield return new object[] { "session descriptions", new object[] {
				new SessionDescriptionOffer { Description = "v=0\r\no=- 1 2 IN IP4 0.0.0.0\r\ns=-\r\n" },
				new SessionDescriptionAnswer { Description = "v=0\r\no=- 3 4 IN IP4 0.0.0.0\r\ns=-\r\n" } } };
		}

		[Theory]
		[MemberData(nameof(Jobs))]
		public void ContractsComeBackFromTheirMessages(string job, object[] contracts)
		{
			foreach (object contract in contracts)
			{
				// dynamic is needed because ToMessage and ParseMessage come from Contract<T> with
				// a different T per contract, so there is no common static type.
				Message message = ((dynamic)contract).ToMessage(11);
				// Requires each contract to have a public parameterless constructor.
				dynamic copy = Activator.CreateInstance(contract.GetType());
				copy.ParseMessage(message);

				Assert.True(message.GetBody().Length > 0, job);
				// Comparing JSON text covers the public properties the serializer sees, nested
				// arrays included, without relying on equality members on the contracts.
				Assert.Equal(JsonSerializer.Serialize(contract), JsonSerializer.Serialize((object)copy));
			}
		}

		[Fact]
		public void TransmitRequestIsWrittenAtItsOffsetsAndReadBack()
		{
			// 0x01020304 makes the byte order visible in the body.
			TransmitRequest request = new TransmitRequest { LoopbackEnabled = true, SequenceNumber = 0x01020304, VoiceData = new byte[] { 9, 8, 7 } };
			// An algorithm is passed, yet the assertions below expect a raw, unencrypted layout
			// from TransmitRequest.
			Message message = request.ToMessage(3, Aes.Create());

			// Layout: byte 0 is the loopback flag, bytes 1 to 4 the sequence number (04 03 02 01),
			// bytes 5 to 8 the voice length 3, then the three data bytes, 12 in all.
			Assert.Equal(new byte[] { 1, 4, 3, 2, 1, 3, 0, 0, 0, 9, 8, 7 }, message.GetBody());
			Assert.False(message.Encrypted);
			TransmitRequest copy = new TransmitRequest();
			// Validate is false on a new instance and true after parsing, so its result depends on
			// the parsed fields.
			Assert.False(copy.Validate());
			copy.ParseMessage(message);
			Assert.True(copy.Validate());
			Assert.Equal(JsonSerializer.Serialize(request), JsonSerializer.Serialize(copy));
		}

		[Fact]
		public void TransmitNotificationIsWrittenAtItsOffsetsAndReadBack()
		{
			TransmitNotification notification = new TransmitNotification { SenderID = 5, SequenceNumber = 0x01020304, Timestamp = 0x0102030405060708, VoiceData = new byte[] { 9, 8 } };
			Message message = notification.ToMessage(3);

			// Layout: SenderID at 0, sequence number at 4, the 8-byte timestamp at 8 (08 down to
			// 01), voice length 2 at 16, then the data at 20, 22 bytes in all.
			Assert.Equal(new byte[] { 5, 0, 0, 0, 4, 3, 2, 1, 8, 7, 6, 5, 4, 3, 2, 1, 2, 0, 0, 0, 9, 8 }, message.GetBody());
			TransmitNotification copy = new TransmitNotification();
			copy.ParseMessage(message);
			Assert.Equal(JsonSerializer.Serialize(notification), JsonSerializer.Serialize(copy));
		}

		/// <summary>
		/// Cases are: a body one byte shorter than the fixed part; a request declaring 1025 voice
		/// bytes with exactly that many present; and bodies with one byte more than the declared
		/// length.
		/// </summary>
		[Theory]
		[InlineData(false, TransmitRequest.FixedSize - 1, 0)]
		[InlineData(false, TransmitRequest.FixedSize + 1025, 1025)]
		[InlineData(false, TransmitRequest.FixedSize + 3, 2)]
		[InlineData(true, TransmitNotification.FixedSize - 1, 0)]
		[InlineData(true, TransmitNotification.FixedSize + 3, 2)]
		public void VoiceFramesRefuseBadBodies(bool notification, int bodyLength, int voiceLength)
		{
			// These offsets are the voice-length fields from the layouts checked above.
			int lengthOffset = notification ? 16 : 5;
			byte[] body = new byte[bodyLength];
			// A body too short to hold the length field is left all zeros, since SetBytesLE would
			// throw on it.
			if (bodyLength >= lengthOffset + 4)
			{
				body.SetBytesLE(voiceLength, lengthOffset);
			}
			Message message = Message.FromOutgoing(0, body, 0, false);

			if (notification)
			{
				Assert.Throws<ContractParserException>(() => new TransmitNotification().ParseMessage(message));
			}
			else
			{
				Assert.Throws<ContractParserException>(() => new TransmitRequest().ParseMessage(message));
			}
		}

		[Fact]
		public void MessagesTellContractsApart()
		{
			Message message = new LeaveSessionRequest().ToMessage(21);
			// Collects MessageType from each direct Contract<T> subclass in the contracts
			// assembly, reading the static property through the base type where it is declared.
			int[] types = typeof(JoinSessionRequest).Assembly.GetTypes()
				.Where(type => type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(Contract<>))
				.Select(type => (int)type.BaseType.GetProperty("MessageType").GetValue(null))
				.ToArray();

			Assert.Equal(21, message.SessionID);
			Assert.Equal(LeaveSessionRequest.MessageType, message.MessageType);
			// Pins the FNV-1a result for JoinSessionRequest's full name; renaming or moving the
			// class changes it.
			Assert.Equal(-1394797466, JoinSessionRequest.MessageType);
			// Expects 34 contracts; the next check fails if any two hash to the same type number.
			Assert.Equal(34, types.Length);
			Assert.Equal(types.Length, types.Distinct().Count());
		}

		[Fact]
		public void EncryptedBodiesDecryptToThePlainOne()
		{
			ChatMessageRequest request = new ChatMessageRequest { Body = "secret", ClientID = Guid.NewGuid() };
			Message plain = request.ToMessage(1);
			using Aes aes = Aes.Create();
			Message encrypted = request.ToMessage(1, aes);
			using ICryptoTransform decryptor = aes.CreateDecryptor();

			Assert.False(plain.Encrypted);
			Assert.True(encrypted.Encrypted);
			// Cipher text must differ from the plain body.
			Assert.NotEqual(plain.GetBody(), encrypted.GetBody());
			// The decryptor comes from the same Aes instance, so it uses the same key and IV as
			// the encryptor and must restore the plain bytes exactly.
			Assert.Equal(plain.GetBody(), decryptor.TransformFinalBlock(encrypted.GetBody(), 0, encrypted.GetBody().Length));
		}
	}
}
