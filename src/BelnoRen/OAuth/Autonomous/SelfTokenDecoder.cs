/*
 * Reads a self token (a scheme tag, a length-prefixed client id and nonce, then an RSA signature)
 * and checks that signature. Validate rebuilds the signed bytes with
 * SelfTokenEncoder.CreateBasicToken, so the two classes must agree on the layout.
 */
using System;
using BelnoRen.OAuth.Serializer;

using BelnoRen.Core.Crypto;
using BelnoRen.OAuth.Interfaces;

namespace BelnoRen.OAuth.Autonomous
{
	public class SelfTokenDecoder
	{
		string _clientId;
        string _nonce;
        byte[] _signature;

        public SelfTokenDecoder(byte[] data)
		{
            var reader = new ByteReader(data);

            AuthScheme scheme = (AuthScheme)reader.Read(Constants.AuthSchemeSize);
            if (scheme != AuthScheme.SelfToken)
            {
                throw new ArgumentException();
            }

            _clientId = reader.ReadStrLen();
            _nonce = reader.ReadStrLen();

            // Whatever follows the nonce is taken as the signature; its length is not stored in
            // the token.
            _signature = new byte[data.Length - reader.Position];

            reader.ReadBytes(_signature, 0, _signature.Length);
        }

        public SelfTokenDecoder(string data) : this(Convert.FromBase64String(data))
        {
        }

        public bool Validate(RSAPublicKey key)
        {
            var to_validate = SelfTokenEncoder.CreateBasicToken(_clientId, _nonce);

            Hash hash = Hash.SHA256( to_validate );

            return key.VerifyHash(_signature, hash);
        }

        public string ClientId { get { return _clientId; } }
        public string Nonce { get { return _nonce; } }
    }
}
