namespace BelnoRen.Core.Crypto
{
    /// <summary>
    /// How encrypted bytes are written as text.
    /// </summary>
    public enum ByteEncoding
    {
        Base64
    }
}
