using BelnoRen.Core.Crypto;

namespace BelnoRen.Core
{
    public class RSAKeyPair
    {
        internal RSAKeyPair(RSAPrivateKey2 privateKey, RSAPublicKey publicKey)
        {
            Private = privateKey;
            Public = publicKey;
        }

        public RSAPrivateKey2 Private { get; }
        public RSAPublicKey Public { get; }
    }
}
