// Stand-in for protobuf-csharp-port (Google.ProtocolBuffers 2.4.1): coded streams; the binary ones hand on to Google.Protobuf.
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Messages pass each field's number and name, so one WriteTo serves protobuf (by number) and JSON/XML (by name).
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
    }

    /// <summary>
    /// ReadTag gives a wire tag (protobuf) or tag 0 and the field name (JSON/XML); each Read* reads the current field's value.
    /// </summary>
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadString(ref string value);
        bool ReadInt32(ref int value);
        bool ReadBool(ref bool value);
        bool ReadEnum<T>(ref T value) where T : struct;
        void ReadMessage(IBuilderLite builder);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType) where T : IMessageLite;
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void SkipField();
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp::CodedOutputStream output;

        private CodedOutputStream(gp::CodedOutputStream output) { this.output = output; }

        /// <summary>Writes to the stream and leaves it open; call Flush when done.</summary>
        public static CodedOutputStream CreateInstance(Stream stream) { return new CodedOutputStream(new gp::CodedOutputStream(stream, true)); }

        public void Flush() { output.Flush(); }

        private void WriteTag(int fieldNumber, FieldType type)
        {
            bool delimited = type == FieldType.String || type == FieldType.Message;
            output.WriteTag(fieldNumber, delimited ? gp::WireFormat.WireType.LengthDelimited : gp::WireFormat.WireType.Varint);
        }

        public void WriteString(int fieldNumber, string fieldName, string value) { WriteTag(fieldNumber, FieldType.String); output.WriteString(value); }
        public void WriteInt32(int fieldNumber, string fieldName, int value) { WriteTag(fieldNumber, FieldType.Int32); output.WriteInt32(value); }
        public void WriteBool(int fieldNumber, string fieldName, bool value) { WriteTag(fieldNumber, FieldType.Bool); output.WriteBool(value); }
        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { WriteTag(fieldNumber, FieldType.Enum); output.WriteEnum(value); }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            WriteTag(fieldNumber, FieldType.Message);
            output.WriteBytes(gp::ByteString.CopyFrom(value.ToByteArray()));
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
                WriteMessage(fieldNumber, fieldName, value);
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list)
                WriteString(fieldNumber, fieldName, value);
        }
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp::CodedInputStream input;

        private CodedInputStream(gp::CodedInputStream input) { this.input = input; }

        /// <summary>Reads up to the end of the stream and leaves it open.</summary>
        public static CodedInputStream CreateInstance(Stream stream) { return new CodedInputStream(new gp::CodedInputStream(stream, true)); }
        public static CodedInputStream CreateInstance(byte[] data) { return new CodedInputStream(new gp::CodedInputStream(data)); }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = input.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadString(ref string value) { value = input.ReadString(); return true; }
        public bool ReadInt32(ref int value) { value = input.ReadInt32(); return true; }
        public bool ReadBool(ref bool value) { value = input.ReadBool(); return true; }
        public bool ReadEnum<T>(ref T value) where T : struct { value = (T)Enum.ToObject(typeof(T), input.ReadEnum()); return true; }

        public void ReadMessage(IBuilderLite builder) { builder.WeakMergeFrom(CreateInstance(input.ReadBytes().ToByteArray())); }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder);
            list.Add((T)builder.WeakBuild());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { list.Add(input.ReadString()); }

        public void SkipField() { input.SkipLastField(); }
    }
}
