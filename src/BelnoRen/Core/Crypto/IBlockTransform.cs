/*
 * Declares a one-block encrypt and decrypt contract, taking and returning byte arrays.
 */
namespace BelnoRen.Core.Crypto
{
	internal interface IBlockTransform
	{
		byte[] EncryptBlock(byte[] blob);

		byte[] DecryptBlock(byte[] blob);
	}
}
