/*
 * Builds fixed-length and concatenated byte arrays, and converts MAC addresses between
 * 12-character hex strings and 6 bytes. It also packs and unpacks 16-bit and 32-bit values in
 * little-endian order, where b0 is the lowest byte.
 */
using System;

namespace Jalvabex.Mobile.Core.Utilities
{
	public static class ByteArraysHelper
	{
		/// <summary>
		/// Encodes the text as UTF-8, then pads or truncates it to datalength. Null or whitespace
		/// gives an all-zero array. Example: "abc" with length 5 gives 61 62 63 00 00. Truncation
		/// can cut a multi-byte character.
		/// </summary>
		public static byte[] CopyArrayFromStringWithFill(string data, int datalength)
		{
			byte[] value;
			if (!string.IsNullOrWhiteSpace(data))
			{ 
				value = System.Text.Encoding.UTF8.GetBytes(data);
			}
			else
			{
				value = new byte[0];
			}
			return CopyArrayFromStringWithFill(value,datalength);
		}

		/// <summary>
		/// Bytes that do not fit are dropped. Space left over stays zero.
		/// </summary>
		public static byte[] CopyArrayFromStringWithFill(byte[] data, int datalength)
		{
			byte[] returnValue = new byte[datalength];

			// Fill the whole array with no data to be shown.
			for (int i = 0; i < datalength; i++)
			{
				returnValue[i] = 0;
			}

			// Copy all the data that fits:
			Buffer.BlockCopy(data,0,returnValue,0,Math.Min(data.Length, datalength));

			return returnValue;
		}


		/// <summary>
		/// Allocates a new array holding first followed by second. The inputs are not modified.
		/// </summary>
		public static byte[] Combine(byte[] first, byte[] second)
		{
			byte[] destination = new byte[ first.Length + second.Length ];
			Buffer.BlockCopy(first,0,destination,0,first.Length);
			Buffer.BlockCopy(second,0,destination,first.Length,second.Length);
			return destination;
		}

		public static byte[] Combine(byte[] first, byte second)
		{
			byte[] destination = new byte[ first.Length + 1 ];
			Buffer.BlockCopy(first,0,destination,0,first.Length);
			destination[ destination.Length - 1 ] = second;
			return destination;
		}

		public static byte[] Combine(byte first, byte[] second)
		{
			byte[] destination = new byte[ second.Length+1];
			Buffer.BlockCopy(second,0, destination,1,second.Length);
			destination[ 0 ] = first;
			return destination;
		}

		public static byte[] Combine(byte first, byte second)
		{
			return new byte[] { first, second };
		}

		/// <summary>
		/// Expects exactly 12 hex digits with no separators. Other lengths give six zero bytes. An
		/// invalid pair stops parsing, and the bytes parsed before it are kept. Example:
		/// "0A1B2C3D4E5F" gives 0A 1B 2C 3D 4E 5F.
		/// </summary>
		public static byte[]  MacAddressStringToBytes(string mac)
		{
			byte[] value = new byte[6];
			try
			{
				if (mac.Length == 12)
				{
					value[0] = Byte.Parse(mac.Substring(0, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
					value[1] = Byte.Parse(mac.Substring(2, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
					value[2] = Byte.Parse(mac.Substring(4, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
					value[3] = Byte.Parse(mac.Substring(6, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
					value[4] = Byte.Parse(mac.Substring(8, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
					value[5] = Byte.Parse(mac.Substring(10, 2), System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.HexNumber | System.Globalization.NumberStyles.AllowTrailingWhite);
				}
			}
			catch
			{
			}
			return value;
		}

		/// <summary>
		/// Produces 12 uppercase hex digits. Null or any length other than 6 gives "".
		/// </summary>
		public static string MacAddressBytesToString(byte[] mac)
		{
			if (mac != null && mac.Length == 6)
			{
				return ((byte)mac[0]).ToString("X2") + 
					((byte)mac[1]).ToString("X2") + 
					((byte)mac[2]).ToString("X2") + 
					((byte)mac[3]).ToString("X2") + 
					((byte)mac[4]).ToString("X2") + 
					((byte)mac[5]).ToString("X2");
				
			}
			return "";

		}
        
        

		/// <summary>
		/// Example: b0 = 0x34 and b1 = 0x12 give 0x1234, which is 4660.
		/// </summary>
		public static Int32 Portable16ToWORD(byte b0, byte b1)
		{
			return ((b1) << 8) + b0;
		}

		public static void WORDToPortable16(double value, out byte b0, out byte b1)
		{
			// Convert.ToUInt32 rounds to nearest even and throws for negative values. A result
			// above 65535 makes the conversion of the high byte throw OverflowException.
			UInt32 temp = Convert.ToUInt32(value);
			b0 = Convert.ToByte(temp & 0xFF);
			b1 = Convert.ToByte(temp >> 8);
		}

		public static Int32 Portable32ToDWORD(byte b0, byte b1, byte b2, byte b3)
		{
			// The shift is unchecked, so b3 at 0x80 or above gives a negative result.
			return ((b3) << 24) + ((b2) << 16) + ((b1) << 8) + b0;
		}

		public static void DWORDToPortable32(double value, out byte b0, out byte b1, out byte b2, out byte b3)
		{
			// The value must fit in UInt32 or the conversion throws. The top byte needs no mask
			// because shifting by 24 leaves at most 255.
			UInt32 temp = Convert.ToUInt32(value);
			b0 = Convert.ToByte(temp & 0xFF);
			b1 = Convert.ToByte((temp >> 8) & 0xFF);
			b2 = Convert.ToByte((temp >> 16) & 0xFF);
			b3 = Convert.ToByte(temp >> 24);
		}
	}
}
