using System;
using System.IO;
using BelnoRen.Core.Crypto;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;

namespace BelnoRen.Core
{
    /// <summary>
    /// An RSA private key read from PEM text.
    /// </summary>
    public class RSAPrivateKey2 : RSAPrivateKey
    {
        private RSAPrivateKey2(RsaKeyParameters key) : base(key) { }

        /// <summary>
        /// Reads a PKCS#1 ("RSA PRIVATE KEY") or PKCS#8 ("PRIVATE KEY") PEM; anything else throws.
        /// </summary>
        public static RSAKeyPair KeyPairFromPem(string wholePemText)
        {
            var pemObject = new PemReader(new StringReader(wholePemText)).ReadObject();
            var key = (pemObject is AsymmetricCipherKeyPair ? ((AsymmetricCipherKeyPair)pemObject).Private : pemObject) as RsaPrivateCrtKeyParameters;
            if (key == null)
                throw new ArgumentException("Not an RSA private key PEM");
            return new RSAKeyPair(new RSAPrivateKey2(key), new RSAPublicKey(new RsaKeyParameters(false, key.Modulus, key.PublicExponent)));
        }
    }
}
