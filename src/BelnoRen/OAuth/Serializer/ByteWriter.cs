/*
 * Writes fields into a fixed array supplied by the caller, at a position that moves forward.
 * Callers must size the array exactly, because Buffer returns the whole array and writing past its
 * end throws IndexOutOfRangeException.
 */
using BelnoRen.OAuth.Interfaces;
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace BelnoRen.OAuth.Serializer
{
	public class ByteWriter
	{
		byte[] _array;
		int _position;

		public byte[] Buffer { get { return _array; } }

		public ByteWriter( byte[] array )
		{
			_array = array;
			_position = 0;
		}

		public ByteWriter( byte[] array, int position )
		{
			_array = array;
			_position = position;
		}

		public void Write( AuthScheme scheme )
		{
			Write( scheme.ToString() );
		}

		public void Write( byte b )
		{
			_array[ _position++ ] = b;
		}

		public void Write( long t )
		{
			// After the swap the low byte is written first, so on a little-endian host 258 is
			// stored as 00 00 00 00 00 00 01 02, which ByteReader.ReadLong reverses.
			t = IPAddress.HostToNetworkOrder( t );

			int shift = 0;
			for ( int i = 0 ; i < Marshal.SizeOf( t ) ; ++i )
			{
				long temp = t >> shift;
				shift += 8;

				byte b = ( byte )temp;
				_array[ _position++ ] = b;
			}
		}

		public void Write( string t )
		{
			for ( int i = 0 ; i < t.Length ; ++i )
			{
				// Keeps only the low byte of each char.
				_array[ _position++ ] = ( byte )t[ i ];
			}
		}

		public void WriteStrLen( string t )
		{
			int len = t == null ? 0 : t.Length;
			// The length must fit in the single prefix byte; null is written the same way as an
			// empty string, as a lone zero.
			if ( len > 255 )
			{
				throw new ArgumentException();
			}

			Write( ( byte )len );

			if ( len != 0 )
			{
				Write( t );
			}
		}

        //used for byte streams
        public void Write(byte [] b, int index, int length )
        {
            for(int i = index ; i < index + length ; ++i )
            {
                _array[_position++] = b[i];
            }
        }

		public long ReadLong()
		{
			long result = 0;
			long tmp = 0;
			int shift = 0;

			for ( int i = 0 ; i < Marshal.SizeOf( tmp ) ; ++i )
			{
				tmp = _array[ _position++ ];
				tmp <<= shift;
				shift += 8;

				result += tmp;
			}

			return IPAddress.NetworkToHostOrder( result );
		}
	}
}
