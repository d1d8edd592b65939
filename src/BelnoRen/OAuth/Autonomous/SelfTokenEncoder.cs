/*
 * Produces a self token by signing the SHA-256 hash of the scheme tag, client id and nonce with an
 * RSA private key. The signature is appended to those bytes before base64 encoding.
 */
using BelnoRen.OAuth.Serializer;
using System;
using BelnoRen.Core.Crypto;

namespace BelnoRen.OAuth.Autonomous
{
	public class SelfTokenEncoder
	{
	    private string _nonce;
        private string _clientId;

        public SelfTokenEncoder(string clientId, string nonce)
		{
		    _nonce = nonce;
		    _clientId = clientId;
		}

        //data without signature for basic token
        internal static byte [] CreateBasicToken(string clientId, string nonce)
        {
            // The tag plus a length byte per string; clientId "c1" and nonce "n" give 5 + 1 + 2 +
            // 1 + 1 = 10 bytes.
            int size = 1 + clientId.Length + 1 + nonce.Length + Constants.AuthSchemeSize;

            ByteWriter buffer_writer = new ByteWriter(new byte[size]);
           
            buffer_writer.Write(Interfaces.AuthScheme.SelfToken);

            buffer_writer.WriteStrLen(clientId);
            buffer_writer.WriteStrLen(nonce);

            return buffer_writer.Buffer;
        }

        public string Generate( RSAPrivateKey signingKey )
		{
            var data = CreateBasicToken(_clientId, _nonce);

            Hash hash = Hash.SHA256( data );

            var signature = signingKey.SignHash( hash );

            var to_encode = Constants.JoinArrays( data, signature );

            return Convert.ToBase64String( to_encode );
        }
    }
}
