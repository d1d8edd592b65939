using Org.BouncyCastle.Security;

namespace BelnoRen.Core.Crypto
{
    /// <summary>
    /// A digest value, signed and verified by the RSA keys.
    /// </summary>
    public sealed class Hash
    {
        internal readonly byte[] Value;

        private Hash(byte[] value)
        {
            Value = value;
        }

        public static Hash SHA256(byte[] data)
        {
            return new Hash(DigestUtilities.CalculateDigest("SHA-256", data));
        }
    }
}
