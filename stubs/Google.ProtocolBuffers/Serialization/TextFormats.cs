// Stand-in for protobuf-csharp-port (Google.ProtocolBuffers 2.4.1): JSON and XML readers and writers, by field name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace Google.ProtocolBuffers.Serialization
{
    using Fields = List<KeyValuePair<string, object>>;

    /// <summary>
    /// Collects a message's fields by name: scalars (enums as numbers), nested messages as Fields, repeated fields as lists.
    /// </summary>
    internal sealed class FieldCollector : ICodedOutputStream
    {
        private readonly Fields fields = new Fields();

        public static Fields Collect(IMessageLite message)
        {
            var collector = new FieldCollector();
            message.WriteTo(collector);
            return collector.fields;
        }

        private void Add(string name, object value) { fields.Add(new KeyValuePair<string, object>(name, value)); }

        public void WriteString(int fieldNumber, string fieldName, string value) { Add(fieldName, value); }
        public void WriteInt32(int fieldNumber, string fieldName, int value) { Add(fieldName, value); }
        public void WriteBool(int fieldNumber, string fieldName, bool value) { Add(fieldName, value); }
        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { Add(fieldName, value); }
        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value) { Add(fieldName, Collect(value)); }
        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite { Add(fieldName, list.Select(m => (object)Collect(m)).ToList()); }
        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) { Add(fieldName, list.Cast<object>().ToList()); }
    }

    /// <summary>
    /// Reads fields by name from a parsed document: each entry is a scalar's text or a nested message's Fields; a repeated
    /// field is one entry per element.
    /// </summary>
    internal sealed class FieldReader : ICodedInputStream
    {
        private readonly Fields fields;
        private int next;
        private object current;

        public FieldReader(Fields fields) { this.fields = fields; }

        private string Text { get { return current as string ?? ""; } }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldTag = 0;
            fieldName = null;
            if (next >= fields.Count)
                return false;
            fieldName = fields[next].Key;
            current = fields[next++].Value;
            return true;
        }

        public bool ReadString(ref string value) { value = Text; return true; }
        public bool ReadInt32(ref int value) { value = int.Parse(Text, CultureInfo.InvariantCulture); return true; }
        public bool ReadBool(ref bool value) { value = bool.Parse(Text); return true; }

        public bool ReadEnum<T>(ref T value) where T : struct
        {
            int number;
            value = int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? (T)Enum.ToObject(typeof(T), number) : (T)Enum.Parse(typeof(T), Text);
            return true;
        }

        public void ReadMessage(IBuilderLite builder) { builder.WeakMergeFrom(new FieldReader(current as Fields ?? new Fields())); }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder);
            list.Add((T)builder.WeakBuild());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { list.Add(Text); }

        public void SkipField() { }
    }

    public sealed class JsonFormatWriter
    {
        private readonly TextWriter writer;

        private JsonFormatWriter(TextWriter writer) { this.writer = writer; }

        public static JsonFormatWriter CreateInstance(TextWriter writer) { return new JsonFormatWriter(writer); }

        public void WriteMessage(IMessageLite message)
        {
            writer.Write(new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(ToJson(FieldCollector.Collect(message))));
        }

        private static object ToJson(object value)
        {
            var fields = value as Fields;
            if (fields != null)
                return fields.ToDictionary(f => f.Key, f => ToJson(f.Value));
            var list = value as List<object>;
            return list != null ? list.Select(ToJson).ToList() : value;
        }
    }

    public sealed class JsonFormatReader
    {
        private readonly TextReader reader;

        private JsonFormatReader(TextReader reader) { this.reader = reader; }

        public static JsonFormatReader CreateInstance(TextReader reader) { return new JsonFormatReader(reader); }

        public TBuilder Merge<TBuilder>(TBuilder builder) where TBuilder : IBuilderLite
        {
            string text = reader.ReadToEnd();
            var root = string.IsNullOrWhiteSpace(text) ? null : new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(text);
            builder.WeakMergeFrom(new FieldReader(FromJson(root as IDictionary<string, object>)));
            return builder;
        }

        private static Fields FromJson(IDictionary<string, object> json)
        {
            var fields = new Fields();
            if (json == null)
                return fields;
            foreach (var pair in json)
            {
                var items = pair.Value as IList ?? new[] { pair.Value };
                foreach (object item in items)
                    if (item != null)
                        fields.Add(new KeyValuePair<string, object>(pair.Key, FromJsonValue(item)));
            }
            return fields;
        }

        private static object FromJsonValue(object value)
        {
            var nested = value as IDictionary<string, object>;
            if (nested != null)
                return FromJson(nested);
            if (value is bool)
                return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>XML form: a root element holding one element per field (one per element of a repeated field).</summary>
    public sealed class XmlFormatWriter
    {
        private readonly TextWriter writer;

        private XmlFormatWriter(TextWriter writer) { this.writer = writer; }

        public static XmlFormatWriter CreateInstance(TextWriter writer) { return new XmlFormatWriter(writer); }

        public void WriteMessage(IMessageLite message)
        {
            writer.Write(ToXml("root", FieldCollector.Collect(message)).ToString(SaveOptions.DisableFormatting));
        }

        private static XElement ToXml(string name, Fields fields)
        {
            var element = new XElement(name);
            foreach (var field in fields)
                foreach (object value in field.Value as List<object> ?? new List<object> { field.Value })
                    element.Add(value is Fields ? ToXml(field.Key, (Fields)value)
                        : new XElement(field.Key, value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture)));
            return element;
        }
    }

    public sealed class XmlFormatReader
    {
        private readonly TextReader reader;

        private XmlFormatReader(TextReader reader) { this.reader = reader; }

        public static XmlFormatReader CreateInstance(TextReader reader) { return new XmlFormatReader(reader); }

        public TBuilder Merge<TBuilder>(TBuilder builder) where TBuilder : IBuilderLite
        {
            string text = reader.ReadToEnd();
            builder.WeakMergeFrom(new FieldReader(string.IsNullOrWhiteSpace(text) ? new Fields() : FromXml(XElement.Parse(text))));
            return builder;
        }

        private static Fields FromXml(XElement element)
        {
            return element.Elements().Select(e => new KeyValuePair<string, object>(e.Name.LocalName, e.HasElements ? (object)FromXml(e) : e.Value)).ToList();
        }
    }
}
