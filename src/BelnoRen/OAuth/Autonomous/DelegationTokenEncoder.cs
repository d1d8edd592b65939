/*
 * Builds a delegation token in two steps. The version, an absolute UTC expiry and the two ids are
 * AES-encrypted. A clear 14-byte header of scheme tag, key id and the relative lifetime in seconds
 * is then put in front, and the whole is base64-encoded.
 */
using BelnoRen.OAuth.Interfaces;
using BelnoRen.OAuth.Serializer;
using PelvaVio.Shared.OAuth.Lib.Interfaces;
using System;

namespace BelnoRen.OAuth.Autonomous
{
	public class DelegationTokenEncoder : IEncryptToken
	{
		private const byte Version = 0;
		internal const int PlainBufferSize = Constants.AuthSchemeSize + Constants.KeyIdSize + Constants.LongSize;

		string _clientId;
		string _userId;
		byte _key;
		long _expiresFrom;

		public DelegationTokenEncoder( string clientId, string userId, long expiresFrom )
		{
			_clientId = clientId;
			_userId = userId;
			_expiresFrom = expiresFrom;
		}

		public string Generate( AESCrypto key )
		{
			_key = key.Id;

			DateTimeOffset expires_on = DateTimeOffset.Now;

			expires_on = expires_on.AddSeconds( _expiresFrom );
			expires_on = expires_on.ToUniversalTime();

			// One byte each for the version and both string lengths, plus 8 for the ticks;
			// clientId "abc" and userId "u1" give 1 + 8 + 1 + 3 + 1 + 2 = 16 bytes, filled
			// exactly.
			long buffer_size = ( Constants.VersionSize + Constants.LongSize + 1 + _clientId.Length + 1 + _userId.Length );

			var buffer_writer = new ByteWriter( new byte[buffer_size] );

			buffer_writer.Write( Version );
			buffer_writer.Write( expires_on.UtcTicks );
			buffer_writer.WriteStrLen( _clientId );
			buffer_writer.WriteStrLen( _userId );

			//create plain text
			var plain_buffer_writer = new ByteWriter( new byte[ PlainBufferSize] );

			plain_buffer_writer.Write( AuthScheme.DelegationToken );
			plain_buffer_writer.Write( _key );
			plain_buffer_writer.Write( _expiresFrom );

			var encrypt_data = key.Encrypt( buffer_writer.Buffer );

			return Convert.ToBase64String( Constants.JoinArrays( plain_buffer_writer.Buffer, encrypt_data ) );
		}
	}
}
