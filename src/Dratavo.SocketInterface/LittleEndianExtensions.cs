/*
 * Reads and writes 32- and 64-bit integers in little-endian order whatever the host's byte order,
 * plus booleans as a single 0 or 1 byte. Each method works on the span from offset to the array's
 * end, so an offset past the end, or too few bytes left, makes the call throw instead of writing
 * partially. For example, writing 0x01020304 at offset 1 stores 04 03 02 01 in bytes 1 to 4.
 */
using System;
using System.Buffers.Binary;

namespace Dratavo.SocketInterface
{
	public static class LittleEndianExtensions
	{
		/// <summary>
		/// The value comes before the offset, so SetBytesLE(100, 5) writes 100 at offset 5.
		/// </summary>
		public static void SetBytesLE(this byte[] bytes, int value, int offset)
		{
			BinaryPrimitives.WriteInt32LittleEndian(bytes.AsSpan(offset), value);
		}

		public static void SetBytesLE(this byte[] bytes, uint value, int offset)
		{
			BinaryPrimitives.WriteUInt32LittleEndian(bytes.AsSpan(offset), value);
		}

		public static void SetBytesLE(this byte[] bytes, long value, int offset)
		{
			BinaryPrimitives.WriteInt64LittleEndian(bytes.AsSpan(offset), value);
		}

		public static void SetBytesLE(this byte[] bytes, bool value, int offset)
		{
			bytes[offset] = value ? (byte)1 : (byte)0;
		}

		public static int ToInt32LE(this byte[] bytes, int offset)
		{
			return BinaryPrimitives.ReadInt32LittleEndian(bytes.AsSpan(offset));
		}

		public static uint ToUInt32LE(this byte[] bytes, int offset)
		{
			return BinaryPrimitives.ReadUInt32LittleEndian(bytes.AsSpan(offset));
		}

		public static long ToInt64LE(this byte[] bytes, int offset)
		{
			return BinaryPrimitives.ReadInt64LittleEndian(bytes.AsSpan(offset));
		}

		/// <summary>
		/// Any non-zero byte reads as true, not just the 1 that SetBytesLE writes.
		/// </summary>
		public static bool ToBooleanLE(this byte[] bytes, int offset)
		{
			return bytes[offset] != 0;
		}
	}
}
