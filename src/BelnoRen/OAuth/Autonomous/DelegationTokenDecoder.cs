/*
 * Parses a delegation token: a clear header of scheme tag, key id and lifetime, followed by an
 * AES-encrypted body. The constructor only splits the bytes. Decrypt must be called with the
 * AESCrypto whose Id equals Key before Version, ClientId and UserId hold values. The body is read
 * in the exact order DelegationTokenEncoder writes it: version byte, expiry ticks, then two
 * length-prefixed strings.
 */
using BelnoRen.OAuth.Interfaces;
using BelnoRen.OAuth.Serializer;
using System;

namespace BelnoRen.OAuth.Autonomous
{
    public class DelegationTokenDecoder : IDecryptToken
    {
        private string _clientId;
        private byte _key;
        private byte[] _data;
        private byte _version;
        private string _userId;
        private long _expiresFrom;

        public DelegationTokenDecoder( string data )
            : this( Convert.FromBase64String( data ) )
        {
        }

        public DelegationTokenDecoder( byte[] data )
        {
            var reader = new ByteReader( data );

            AuthScheme scheme = ( AuthScheme )reader.Read( Constants.AuthSchemeSize );
            if ( scheme != AuthScheme.DelegationToken )
            {
                throw new ArgumentException();
            }

            _key = reader.ReadByte();
            _expiresFrom = reader.ReadLong();

            _data = new byte[ data.Length - ( Constants.AuthSchemeSize + Constants.KeyIdSize + Constants.LongSize ) ];

            Array.Copy( data, DelegationTokenEncoder.PlainBufferSize, _data, 0, _data.Length );
        }

        public byte Key { get { return _key; } }

        public void Decrypt( AESCrypto key )
        {
            var new_data = key.Decrypt( _data );

            var reader = new ByteReader( new_data );

            _version = reader.ReadByte();
            // Only format version 0 is accepted; any other first byte of the decrypted body throws
            // before the expiry is read.
            if ( _version != 0 )
            {
                throw new ArgumentException();
            }

            // The ticks are UTC ticks from the encoder, so a zero offset rebuilds the same
            // instant; a past instant throws InvalidOperationException.
            DateTimeOffset expires_on = new DateTimeOffset( reader.ReadLong(), TimeSpan.Zero );

            Constants.CheckExpiredError( expires_on );

            _clientId = reader.ReadStrLen();

            _userId = reader.ReadStrLen();
        }

        public byte Version { get { return _version; } }

        public string ClientId { get { return _clientId; } }

        public string UserId { get { return _userId; } }

        public long ExpiresFrom { get { return _expiresFrom; } }
    }
}
