/*
 * Pairs an AES key with the one-byte id that is written into token headers, so a decoder's Key can
 * select it.
 */
using System;
using BelnoRen.Core.Crypto;

namespace BelnoRen.OAuth.Interfaces
{
	public class AESCrypto : IDisposable
	{
		public readonly byte Id;

		AESCryptoKey Cypher;

		public AESCrypto( byte id, AESCryptoKey key )
		{
			Id = id;
			Cypher = key;
		}

		public byte[] Decrypt( byte[] data )
		{
			return Cypher.Decrypt( data );
		}

		public byte[] Encrypt(byte[] data)
		{
			return Cypher.Encrypt( data );
		}

		public void Dispose()
		{
			if ( Cypher != null )
			{
				try
				{
					Cypher.Dispose();
					// Cleared only after a successful Dispose, so a failed attempt is tried again
					// on the next call.
					Cypher = null;
				}
				catch
				{
					//quiet exception but don't set to null
				}
			}
		}
	}
}
