using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Asn1.Nist;

namespace BelnoRen.Core.Crypto
{
    /// <summary>
    /// RSA private key; signatures are RSASSA-PKCS1-v1_5 over a SHA-256 hash.
    /// </summary>
    public class RSAPrivateKey
    {
        private readonly RsaKeyParameters _key;

        internal RSAPrivateKey(RsaKeyParameters key)
        {
            _key = key;
        }

        public byte[] SignHash(Hash hash)
        {
            var signer = NewSigner();
            signer.Init(true, _key);
            signer.BlockUpdate(hash.Value, 0, hash.Value.Length);
            return signer.GenerateSignature();
        }

        // The hash is already computed, so the signer's digest only passes it through.
        internal static RsaDigestSigner NewSigner()
        {
            return new RsaDigestSigner(new NullDigest(), NistObjectIdentifiers.IdSha256);
        }
    }
}
