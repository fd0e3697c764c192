/*
 * Round-trips two voice contracts through Message objects and prints what comes back, then shows a
 * malformed voice frame being rejected. Each contract becomes a Message for session 7 via
 * ToMessage and is read into a fresh instance via ParseMessage. The last step rewrites the frame
 * body so its declared voice length no longer matches the bytes that follow.
 */
using System;
using Dratavo.SocketInterface;
using Dratavo.SocketMessages;
using Dratavo.Voice.Contracts;

JoinSessionRequest join = new JoinSessionRequest { DisplayName = "Ann", SessionID = "room-1", CodecInfo = new CodecInfo { Name = "opus", PacketMilliseconds = 20, SampleRate = 48000 } };
Message joinMessage = join.ToMessage(7);
JoinSessionRequest joinRead = new JoinSessionRequest();
joinRead.ParseMessage(joinMessage);
Console.WriteLine($"JoinSessionRequest (type {joinMessage.MessageType}): {joinRead.DisplayName} in {joinRead.SessionID}, {joinRead.CodecInfo.Name} {joinRead.CodecInfo.SampleRate} Hz");

TransmitRequest frame = new TransmitRequest { SequenceNumber = 1, VoiceData = new byte[] { 1, 2, 3, 4 } };
Message frameMessage = frame.ToMessage(7);
TransmitRequest frameRead = new TransmitRequest();
frameRead.ParseMessage(frameMessage);
Console.WriteLine($"TransmitRequest (type {frameMessage.MessageType}): frame {frameRead.SequenceNumber}, {frameRead.VoiceDataLength} bytes, valid: {frameRead.Validate()}");

byte[] badBody = frameMessage.GetBody();
// GetBody returns the message's own array, so this also alters frameMessage; value 100 goes to
// offset 5, the voice-length field, which now claims far more than the 4 data bytes present.
badBody.SetBytesLE(100, 5);
try
{
	new TransmitRequest().ParseMessage(Message.FromOutgoing(7, badBody, TransmitRequest.MessageType, false));
}
catch (ContractParserException exception)
{
	Console.WriteLine($"Bad frame: {exception.Message}");
}
