/*
 * Encoders implement this to turn their fields into a base64 token.
 */
using BelnoRen.OAuth.Interfaces;

namespace PelvaVio.Shared.OAuth.Lib.Interfaces
{
    public interface IEncryptToken
    {
        string Generate(AESCrypto crypto);
    }
}
