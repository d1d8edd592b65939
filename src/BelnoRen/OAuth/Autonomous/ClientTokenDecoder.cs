/*
 * Splits a client token into a clear header and an encrypted body, then decrypts the body when
 * asked. The constructor checks the five-character scheme tag and keeps the key id and lifetime
 * from the header. Decrypt must be called afterwards with the AESCrypto whose Id matches Key. It
 * rejects expired tokens, and only after that check passes does it fill ClientId, which stays null
 * until Decrypt succeeds.
 */
using BelnoRen.OAuth.Interfaces;
using BelnoRen.OAuth.Serializer;
using PelvaVio.Shared.OAuth.Lib.Autonomus;
using System;

namespace BelnoRen.OAuth.Autonomous
{
    public class ClientTokenDecoder : IDecryptToken
    {
        private string _clientId;
        private byte _key;
        private long _expires;
        private byte[] _data;

        public ClientTokenDecoder( string data )
            : this( Convert.FromBase64String( data ) )
        {
        }

        public ClientTokenDecoder( byte[] data )
        {
            var reader = new ByteReader( data );

            AuthScheme scheme = ( AuthScheme )reader.Read( Constants.AuthSchemeSize );
            if ( scheme != AuthScheme.ClientToken )
            {
                throw new ArgumentException();
            }

            _key = reader.ReadByte();
            _expires = reader.ReadLong();

            // Everything after the 14-byte header (5 + 1 + 8) is ciphertext, copied from the same
            // offset that ClientTokenEncoder.PlainBufferSize gives.
            _data = new byte[ data.Length - ( Constants.AuthSchemeSize + Constants.KeyIdSize + Constants.LongSize ) ];

            Array.Copy( data, ClientTokenEncoder.PlainBufferSize, _data, 0, _data.Length );
        }

        public byte Key { get { return _key; } }

        public string ClientId { get { return _clientId; } }

        public long ExpiresFrom { get { return _expires; } }

        public void Decrypt( AESCrypto crypto )
        {
            var new_data = crypto.Decrypt( _data );

            var reader = new ByteReader( new_data );

            DateTimeOffset expires_on = new DateTimeOffset( reader.ReadLong(), TimeSpan.Zero );

            Constants.CheckExpiredError( expires_on );

            _clientId = reader.Read( reader.ReadByte() );
        }
    }
}
