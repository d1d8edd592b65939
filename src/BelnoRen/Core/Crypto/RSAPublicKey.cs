using System;
using System.IO;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;

namespace BelnoRen.Core.Crypto
{
    /// <summary>
    /// RSA public key; verifies what RSAPrivateKey.SignHash signs.
    /// </summary>
    public class RSAPublicKey
    {
        private readonly RsaKeyParameters _key;

        internal RSAPublicKey(RsaKeyParameters key)
        {
            _key = key;
        }

        /// <summary>
        /// Reads a "PUBLIC KEY" or "RSA PUBLIC KEY" PEM.
        /// </summary>
        public static RSAPublicKey FromPem(string pem)
        {
            var key = new PemReader(new StringReader(pem)).ReadObject() as RsaKeyParameters;
            if (key == null || key.IsPrivate)
                throw new ArgumentException("Not an RSA public key PEM");
            return new RSAPublicKey(key);
        }

        public bool VerifyHash(byte[] signature, Hash hash)
        {
            var signer = RSAPrivateKey.NewSigner();
            signer.Init(false, _key);
            signer.BlockUpdate(hash.Value, 0, hash.Value.Length);
            return signer.VerifySignature(signature);
        }
    }
}
