using System;
using System.IO;
using System.Security.Cryptography;
using BCM = Org.BouncyCastle.Crypto;

namespace BelnoRen.Core.Crypto
{
   /// <summary>
   /// The interface extends IDisposable, so implementations may hold key material or cipher state
   /// that must be released. Dispose of them when done.
   /// </summary>
   public interface IEncryptDecrypt : IDisposable
   {
      /// <summary>
      /// Encrypts the given stream.
      /// </summary>
      /// <param name="stream">The stream to encrypt</param>
      /// <returns>Encrypted stream</returns>
      Stream Encrypt(Stream stream);

      /// <summary>
      /// Given an encrypted stream, decrypt it.
      /// </summary>
      /// <param name="stream">The encrypted stream</param>
      /// <returns>Decrypted stream</returns>
      Stream Decrypt(Stream stream);


      /// <summary>
      /// Encrypts the given byte array.
      /// </summary>
      /// <param name="blob">The blob to encrypt</param>
      /// <returns>Encrypted byte array</returns>
      byte[] Encrypt(byte[] blob);

      /// <summary>
      /// Encrypts the given string.
      /// </summary>
      /// <param name="text">The text to encrypt.</param>
      /// <returns>Encrypted string</returns>
      string Encrypt(string text);

      /// <summary>
      /// Encrypts the given string with the given encoding
      /// </summary>
      /// <param name="text">The text to encrypt</param>
      /// <param name="encoding">The encoding method</param>
      /// <returns>Encrypted string</returns>
      string Encrypt(string text, ByteEncoding encoding);

      /// <summary>
      /// Given an encrypted byte array, decrypt it.
      /// </summary>
      /// <param name="blob">The encrypted binary blob</param>
      /// <returns>Decrypted byte array</returns>
      byte[] Decrypt(byte[] blob);

      /// <summary>
      /// Given an encrypted string, decrypt it.
      /// </summary>
      /// <param name="text">The text to decrypt.</param>
      /// <returns>Decrypted string</returns>
      string Decrypt(string text);

      /// <summary>
      /// Given an encrypted string, decrypt it with the given encoding.
      /// </summary>
      /// <param name="text">The encrypted text to decrypt</param>
      /// <param name="encoding">The encoding method</param>
      /// <returns>The decrypted text</returns>
      string Decrypt(string text, ByteEncoding encoding);
   }
}
