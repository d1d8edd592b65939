/*
 * Reads fields in sequence from a byte array, moving Position past each one. It does no bounds
 * checks of its own, so reading off the end throws IndexOutOfRangeException.
 */
using System.Net;
using System.Runtime.InteropServices;

namespace BelnoRen.OAuth.Serializer
{
	public class ByteReader
	{
		byte[] _array;
		public int Position { get; private set; }

		public ByteReader(byte[]array)
		{
			_array = array;
			Position = 0;
		}

		public ByteReader(byte[]array, int position)
		{
			_array = array;
			Position = position;
		}

		public string Read(int length)
		{
			var char_array = new char[length];
			for ( int i = 0 ; i < length ; ++i )
			{
				// Each byte becomes the char with the same code, from 0 to 255.
				char_array[i] = ( char )_array[ Position++ ];
			}

			return new string( char_array );
		}

        //used for byte streams
        public void ReadBytes(byte[] array, int destinationIndex, int length)
        {

            for (int i = 0; i < length; ++i)
            {
                array[destinationIndex + i] = _array[Position++];
            }
        }

		public string ReadStrLen()
		{
			byte length = ReadByte();

			if ( length == 0 )
			{
				return string.Empty;
			}

			return Read( length );
		}

		public byte ReadByte()
		{
			return _array[ Position++ ];
		}

		public long ReadLong()
		{
			long result = 0;
			long tmp = 0;
			int shift = 0;

			// Builds the value with the first byte lowest, then swaps it; on a little-endian host
			// the bytes 00 00 00 00 00 00 01 02 yield 258.
			for ( int i = 0 ; i < Marshal.SizeOf( tmp ) ; ++i )
			{
                tmp = _array[Position++];
				tmp <<= shift;
				shift += 8;

				result += tmp;
			}

			result = IPAddress.NetworkToHostOrder( result );
			return result;
		}
	}
}
