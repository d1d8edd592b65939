/*
 * Callers read Key from the header, then decrypt with the matching key.
 */
namespace BelnoRen.OAuth.Interfaces
{
	public interface IDecryptToken
	{
        byte Key { get; }

		void Decrypt( AESCrypto crypto );
	}
}
