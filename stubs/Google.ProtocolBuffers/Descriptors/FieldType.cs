// Stand-in for protobuf-csharp-port (Google.ProtocolBuffers 2.4.1): the field types the messages carry (no descriptors).
namespace Google.ProtocolBuffers.Descriptors
{
    public enum FieldType
    {
        Bool,
        Int32,
        Enum,
        String,
        Message,
    }
}
