using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace BelnoRen.Core.Crypto
{
    /// <summary>
    /// AES-CBC with PKCS#7 padding; each ciphertext starts with its random 16-byte IV.
    /// </summary>
    public class AESCryptoKey : IEncryptDecrypt
    {
        private const int IvSize = 16;
        private static readonly SecureRandom Random = new SecureRandom();
        private byte[] _key;

        /// <summary>
        /// A new random 256-bit key.
        /// </summary>
        public AESCryptoKey() : this(SecureRandom.GetNextBytes(Random, 32)) { }

        public AESCryptoKey(byte[] key)
        {
            _key = (byte[])key.Clone();
        }

        public byte[] Encrypt(byte[] blob)
        {
            var iv = SecureRandom.GetNextBytes(Random, IvSize);
            var cipher = Cipher(true, iv);
            var result = new byte[IvSize + cipher.GetOutputSize(blob.Length)];
            Array.Copy(iv, result, IvSize);
            cipher.DoFinal(blob, 0, blob.Length, result, IvSize);
            return result;
        }

        public byte[] Decrypt(byte[] blob)
        {
            return Cipher(false, blob).DoFinal(blob, IvSize, blob.Length - IvSize);
        }

        private Org.BouncyCastle.Crypto.IBufferedCipher Cipher(bool encrypt, byte[] iv)
        {
            var cipher = CipherUtilities.GetCipher("AES/CBC/PKCS7PADDING");
            cipher.Init(encrypt, new ParametersWithIV(new KeyParameter(_key), iv, 0, IvSize));
            return cipher;
        }

        public Stream Encrypt(Stream stream) { return new MemoryStream(Encrypt(ReadAll(stream))); }
        public Stream Decrypt(Stream stream) { return new MemoryStream(Decrypt(ReadAll(stream))); }
        public string Encrypt(string text) { return Encrypt(text, ByteEncoding.Base64); }
        public string Decrypt(string text) { return Decrypt(text, ByteEncoding.Base64); }

        public string Encrypt(string text, ByteEncoding encoding)
        {
            var data = Encrypt(Encoding.UTF8.GetBytes(text));
            return Convert.ToBase64String(data);
        }

        public string Decrypt(string text, ByteEncoding encoding)
        {
            var data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Decrypt(data));
        }

        private static byte[] ReadAll(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }

        public void Dispose()
        {
            if (_key != null)
                Array.Clear(_key, 0, _key.Length);
            _key = null;
        }
    }
}
