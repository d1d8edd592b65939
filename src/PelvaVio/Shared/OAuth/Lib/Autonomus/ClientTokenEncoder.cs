/*
 * Builds a client token: the absolute UTC expiry ticks and a length-prefixed client id are
 * AES-encrypted. A clear header of scheme tag, key id and the relative lifetime in seconds is put
 * in front before base64 encoding. ClientTokenDecoder reads that header and uses PlainBufferSize
 * as the ciphertext offset.
 */
using BelnoRen.OAuth.Interfaces;
using BelnoRen.OAuth.Serializer;
using PelvaVio.Shared.OAuth.Lib.Interfaces;
using System;

namespace PelvaVio.Shared.OAuth.Lib.Autonomus
{
	public class ClientTokenEncoder : IEncryptToken
	{
		internal const int PlainBufferSize = Constants.AuthSchemeSize + Constants.KeyIdSize + Constants.LongSize;

		string _clientId;
		byte _key;
		long _expiresFrom;

		public ClientTokenEncoder( string clientId, long expiresFrom )
		{
			_clientId = clientId;
			_expiresFrom = expiresFrom;
		}

		public string Generate( AESCrypto key )
		{
			_key = key.Id;

			// Eight bytes of ticks plus a length byte; a 7-char client id gives 8 + 1 + 7 = 16
			// bytes.
			long buffer_size = ( Constants.LongSize + 1 + _clientId.Length );

			var buffer_writer = new ByteWriter( new byte[buffer_size] );

			DateTimeOffset expires_on = DateTimeOffset.Now;

			expires_on = expires_on.AddSeconds( _expiresFrom );
			expires_on = expires_on.ToUniversalTime();

			buffer_writer.Write( expires_on.UtcTicks );
			buffer_writer.WriteStrLen( _clientId );

			var encrypt_data = key.Encrypt( buffer_writer.Buffer );

			//create plain text
			var plain_buffer_writer = new ByteWriter( new byte[ PlainBufferSize] );

			plain_buffer_writer.Write( AuthScheme.ClientToken );
			plain_buffer_writer.Write( key.Id );
			plain_buffer_writer.Write( _expiresFrom );

			return Convert.ToBase64String( Constants.JoinArrays( plain_buffer_writer.Buffer, encrypt_data ) );
		}
	}
}
