// Stand-in for the host's GH_IO assembly (Grasshopper's archive; the host is not rebuilt): an
// archive of named chunks holding typed items, which round-trips through XML text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using GH_IO.Serialization;

namespace GH_IO
{
    /// <summary>An object that writes itself to an archive and reads itself back.</summary>
    public interface GH_ISerializable
    {
        bool Write(GH_IWriter writer);

        bool Read(GH_IReader reader);
    }
}

namespace GH_IO.Serialization
{
    public interface GH_IWriter
    {
        string ArchiveLocation { get; }
        GH_IWriter CreateChunk(string name);
        GH_IWriter CreateChunk(string name, int index);
        void SetString(string name, string value);
        void SetString(string name, int index, string value);
        void SetInt32(string name, int value);
        void SetInt32(string name, int index, int value);
        void SetBoolean(string name, bool value);
        void SetDouble(string name, double value);
        void SetGuid(string name, Guid value);
        void SetDate(string name, DateTime value);
        void SetByteArray(string name, byte[] value);
        void SetByteArray(string name, int index, byte[] value);
    }

    public interface GH_IReader
    {
        string ArchiveLocation { get; }
        GH_IReader FindChunk(string name);
        GH_IReader FindChunk(string name, int index);
        bool ChunkExists(string name);
        bool ChunkExists(string name, int index);
        bool ItemExists(string name);
        bool ItemExists(string name, int index);
        int ItemCount { get; }
        string GetString(string name);
        string GetString(string name, int index);
        int GetInt32(string name);
        int GetInt32(string name, int index);
        bool GetBoolean(string name);
        double GetDouble(string name);
        Guid GetGuid(string name);
        DateTime GetDate(string name);
        byte[] GetByteArray(string name);
        byte[] GetByteArray(string name, int index);
        bool TryGetString(string name, ref string value);
        bool TryGetInt32(string name, ref int value);
        bool TryGetBoolean(string name, ref bool value);
        bool TryGetDouble(string name, ref double value);
        bool TryGetGuid(string name, ref Guid value);
    }

    /// <summary>One chunk: typed items by name and index, and child chunks.</summary>
    public class GH_Chunk : GH_IWriter, GH_IReader
    {
        private readonly Dictionary<string, object> items = new Dictionary<string, object>();
        private readonly Dictionary<string, GH_Chunk> chunks = new Dictionary<string, GH_Chunk>();

        public GH_Chunk(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string ArchiveLocation { get; set; } = string.Empty;

        public int ItemCount => items.Count;

        private static string Key(string name, int index) => index < 0 ? name : name + "[" + index.ToString(CultureInfo.InvariantCulture) + "]";

        public GH_IWriter CreateChunk(string name) => CreateChunk(name, -1);

        public GH_IWriter CreateChunk(string name, int index)
        {
            var chunk = new GH_Chunk(name) { ArchiveLocation = ArchiveLocation };
            chunks[Key(name, index)] = chunk;
            return chunk;
        }

        public GH_IReader FindChunk(string name) => FindChunk(name, -1);

        public GH_IReader FindChunk(string name, int index) => chunks.TryGetValue(Key(name, index), out GH_Chunk chunk) ? chunk : null;

        public bool ChunkExists(string name) => chunks.ContainsKey(Key(name, -1));

        public bool ChunkExists(string name, int index) => chunks.ContainsKey(Key(name, index));

        public bool ItemExists(string name) => items.ContainsKey(Key(name, -1));

        public bool ItemExists(string name, int index) => items.ContainsKey(Key(name, index));

        private void Set(string name, int index, object value) => items[Key(name, index)] = value;

        private T Get<T>(string name, int index)
        {
            if (!items.TryGetValue(Key(name, index), out object value))
            {
                throw new KeyNotFoundException("Item not found in chunk " + Name + ": " + name);
            }
            return (T)value;
        }

        private bool TryGet<T>(string name, ref T value)
        {
            if (items.TryGetValue(Key(name, -1), out object found) && found is T typed)
            {
                value = typed;
                return true;
            }
            return false;
        }

        public void SetString(string name, string value) => Set(name, -1, value);
        public void SetString(string name, int index, string value) => Set(name, index, value);
        public void SetInt32(string name, int value) => Set(name, -1, value);
        public void SetInt32(string name, int index, int value) => Set(name, index, value);
        public void SetBoolean(string name, bool value) => Set(name, -1, value);
        public void SetDouble(string name, double value) => Set(name, -1, value);
        public void SetGuid(string name, Guid value) => Set(name, -1, value);
        public void SetDate(string name, DateTime value) => Set(name, -1, value);
        public void SetByteArray(string name, byte[] value) => Set(name, -1, value);
        public void SetByteArray(string name, int index, byte[] value) => Set(name, index, value);

        public string GetString(string name) => Get<string>(name, -1);
        public string GetString(string name, int index) => Get<string>(name, index);
        public int GetInt32(string name) => Get<int>(name, -1);
        public int GetInt32(string name, int index) => Get<int>(name, index);
        public bool GetBoolean(string name) => Get<bool>(name, -1);
        public double GetDouble(string name) => Get<double>(name, -1);
        public Guid GetGuid(string name) => Get<Guid>(name, -1);
        public DateTime GetDate(string name) => Get<DateTime>(name, -1);
        public byte[] GetByteArray(string name) => Get<byte[]>(name, -1);
        public byte[] GetByteArray(string name, int index) => Get<byte[]>(name, index);

        public bool TryGetString(string name, ref string value) => TryGet(name, ref value);
        public bool TryGetInt32(string name, ref int value) => TryGet(name, ref value);
        public bool TryGetBoolean(string name, ref bool value) => TryGet(name, ref value);
        public bool TryGetDouble(string name, ref double value) => TryGet(name, ref value);
        public bool TryGetGuid(string name, ref Guid value) => TryGet(name, ref value);

        /// <summary>Writes the chunk, its items and child chunks, as XML.</summary>
        public XElement ToXml()
        {
            var element = new XElement("chunk", new XAttribute("name", Name));
            foreach (var item in items)
            {
                string type = item.Value.GetType().Name;
                string text;
                switch (item.Value)
                {
                    case byte[] bytes: text = Convert.ToBase64String(bytes); break;
                    case DateTime date: text = date.ToString("o", CultureInfo.InvariantCulture); break;
                    case IFormattable formattable: text = formattable.ToString(null, CultureInfo.InvariantCulture); break;
                    default: text = item.Value.ToString(); break;
                }
                element.Add(new XElement("item", new XAttribute("key", item.Key), new XAttribute("type", type), text));
            }
            foreach (var chunk in chunks)
            {
                element.Add(new XElement("child", new XAttribute("key", chunk.Key), chunk.Value.ToXml()));
            }
            return element;
        }

        /// <summary>Reads a chunk written by <see cref="ToXml"/>.</summary>
        public static GH_Chunk FromXml(XElement element)
        {
            var chunk = new GH_Chunk((string)element.Attribute("name"));
            foreach (XElement item in element.Elements("item"))
            {
                string text = item.Value;
                object value;
                switch ((string)item.Attribute("type"))
                {
                    case "String": value = text; break;
                    case "Int32": value = int.Parse(text, CultureInfo.InvariantCulture); break;
                    case "Boolean": value = bool.Parse(text); break;
                    case "Double": value = double.Parse(text, CultureInfo.InvariantCulture); break;
                    case "Guid": value = Guid.Parse(text); break;
                    case "DateTime": value = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); break;
                    case "Byte[]": value = Convert.FromBase64String(text); break;
                    default: throw new FormatException("Unknown item type: " + (string)item.Attribute("type"));
                }
                chunk.items[(string)item.Attribute("key")] = value;
            }
            foreach (XElement child in element.Elements("child"))
            {
                chunk.chunks[(string)child.Attribute("key")] = FromXml(child.Elements().First());
            }
            return chunk;
        }
    }

    /// <summary>A free-standing chunk, as used for whole archives.</summary>
    public class GH_LooseChunk : GH_Chunk
    {
        public GH_LooseChunk(string name) : base(name)
        {
        }

        public string Serialize_Xml() => ToXml().ToString();

        public static GH_Chunk Deserialize_Xml(string xml) => FromXml(XElement.Parse(xml));
    }
}
