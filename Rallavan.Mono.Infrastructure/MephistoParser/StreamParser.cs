using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.MephistoParser
{
    /// <summary>
    /// Turns messages into frames and frames back into messages.
    /// </summary>
    /// <remarks>
    /// Frame: code byte, payload length (ushort, little-endian), payload, one checksum byte that is
    /// the XOR of every byte before it.
    /// <para>
    /// Code byte: the message Id, except for Mephisto1 commands (the types of the Mephisto1
    /// Available…Out lists), which travel as 0x80 | Id. The Mephisto1 command doc comments give
    /// wire codes in the 80h range: MessCmd (Id 3) 83h, RestartSoft (Id 4) 84h, PowerOff (Id 5) 85h,
    /// Contrast (Id 6) 86h, so the code is 0x80 + Id there. SaveCode "80h" and SetCode "81h" (Ids 1
    /// and 2) do not follow that rule, but their comments also give payload lengths their items do
    /// not have (SaveCode 7 bytes against 138), so they describe an older layout and the rule of the
    /// four is kept. Mephisto1 answers and all Mephisto2 messages (whose Ids already include 74h..76h)
    /// carry their Id unchanged.
    /// </para>
    /// <para>
    /// Payload: the serializable items in Items order, each little-endian at its .NET size, enums at
    /// their underlying type; items whose block is not valid or beyond its multiplicity are left out.
    /// Strings, IItem and StreamparserMessage items have no byte form: they occur only in MephistoSrv
    /// messages, which pass in process and never go on the wire, and Write throws
    /// NotSupportedException for them. When reading, each item's Value is set as it is read, so a
    /// block chosen by an earlier field and the counter of a repeated block follow the bytes read
    /// before them. An element of a repeated block beyond its counter is taken while the payload
    /// holds more bytes than the items present after it need, so a variable run may be followed by
    /// fixed fields; of two variable runs side by side the first takes what it can, so they read
    /// back apart only when the first is sent at its full length.
    /// </para>
    /// </remarks>
    public class StreamParser
    {
        private readonly Dictionary<byte, Type> _readable = new Dictionary<byte, Type>();

        /// <summary>
        /// A parser that reads the given message classes (its Id to class table). Two classes with
        /// the same code throw ArgumentException.
        /// </summary>
        public StreamParser(IEnumerable<Type> readable)
        {
            foreach (var type in readable)
                _readable.Add(Code((StreamparserMessage)Activator.CreateInstance(type)), type);
        }

        /// <summary>
        /// The parser a host uses: it reads the answers of that generation and version (Available{v}In).
        /// A generation or version without such a list throws ArgumentException.
        /// </summary>
        public static StreamParser ForAnswers(int generation, int version)
        {
            return new StreamParser(List(generation, version, "In"));
        }

        /// <summary>
        /// The parser a device uses: it reads the commands of that generation and version (Available{v}Out).
        /// A generation or version without such a list throws ArgumentException.
        /// </summary>
        public static StreamParser ForCommands(int generation, int version)
        {
            return new StreamParser(List(generation, version, "Out"));
        }

        /// <summary>
        /// One whole frame of the message.
        /// </summary>
        public byte[] Write(StreamparserMessage message)
        {
            var payload = new MemoryStream();
            var writer = new BinaryWriter(payload);
            foreach (var item in message.Items)
                if (item.IsSerializable && item.IsValid && item.IsValidMultiplicity)
                    WriteValue(writer, item);
            writer.Flush();
            if (payload.Length > ushort.MaxValue)
                throw new InvalidOperationException(message.Name + ": payload too long for one frame");

            var frame = new byte[payload.Length + 4];
            frame[0] = Code(message);
            frame[1] = (byte)payload.Length;
            frame[2] = (byte)(payload.Length >> 8);
            payload.ToArray().CopyTo(frame, 3);
            frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);
            return frame;
        }

        /// <summary>
        /// Blocks until one whole frame is read; null at the end of the stream. A stream that ends
        /// inside a frame throws EndOfStreamException. A bad frame (wrong checksum, a code this
        /// parser does not read, a payload shorter or longer than the message) throws
        /// InvalidDataException after the whole frame has been taken, so the next Read starts at the
        /// next frame.
        /// </summary>
        public StreamparserMessage Read(Stream stream)
        {
            var code = stream.ReadByte();
            if (code < 0)
                return null;
            var header = new byte[3];
            header[0] = (byte)code;
            stream.ReadExactly(header, 1, 2);
            var payload = new byte[header[1] | header[2] << 8];
            stream.ReadExactly(payload, 0, payload.Length);
            var checksum = stream.ReadByte();
            if (checksum < 0)
                throw new EndOfStreamException();

            if ((byte)(Checksum(header, 3) ^ Checksum(payload, payload.Length)) != checksum)
                throw new InvalidDataException(string.Format("Frame {0:X2}h: wrong checksum", code));
            Type type;
            if (!_readable.TryGetValue((byte)code, out type))
                throw new InvalidDataException(string.Format("Frame {0:X2}h: no message with this code", code));

            var message = (StreamparserMessage)Activator.CreateInstance(type);
            var reader = new BinaryReader(new MemoryStream(payload));
            var items = message.Items.ToList();
            try
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (!item.IsSerializable || !item.IsValid)
                        continue;
                    // An element beyond its counter is taken only while the payload holds more
                    // than the items present after it need.
                    if (!item.IsValidMultiplicity
                        && payload.Length - reader.BaseStream.Position - Size(item) < Needed(items, i + 1))
                        continue;
                    ReadValue(reader, item);
                }
            }
            catch (EndOfStreamException)
            {
                throw new InvalidDataException(string.Format("Frame {0:X2}h: payload too short for {1}", code, message.Name));
            }
            if (reader.BaseStream.Position < payload.Length)
                throw new InvalidDataException(string.Format("Frame {0:X2}h: {1} payload bytes left over", code, payload.Length - reader.BaseStream.Position));
            return message;
        }

        private static IEnumerable<Type> List(int generation, int version, string direction)
        {
            var holder = generation == 1 ? typeof(Mephisto1) : generation == 2 ? typeof(Mephisto2) : null;
            var field = holder == null ? null : holder.GetField("Available" + version + direction);
            if (field == null)
                throw new ArgumentException(string.Format("Mephisto{0} has no list for version {1}", generation, version));
            return (List<Type>)field.GetValue(null);
        }

        private static byte Code(StreamparserMessage message)
        {
            var type = message.GetType();
            var mephisto1Command = Mephisto1.Available0Out.Contains(type) || Mephisto1.Available3Out.Contains(type)
                                   || Mephisto1.Available4Out.Contains(type);
            return mephisto1Command ? (byte)(0x80 | message.Id) : message.Id;
        }

        private static byte Checksum(byte[] bytes, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
                sum ^= bytes[i];
            return sum;
        }

        /// <summary>
        /// T of the Item&lt;T&gt; behind the item; enums give their underlying type.
        /// </summary>
        private static Type WireType(IItem item, out Type valueType)
        {
            var type = item.GetType();
            while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Item<>)))
                type = type.BaseType;
            valueType = type == null ? item.GetType() : type.GetGenericArguments()[0];
            return valueType.IsEnum ? Enum.GetUnderlyingType(valueType) : valueType;
        }

        private static int Size(IItem item)
        {
            Type valueType;
            switch (Type.GetTypeCode(WireType(item, out valueType)))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Boolean: return 1;
                case TypeCode.Int16: case TypeCode.UInt16: return 2;
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Single: return 4;
                case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Double: return 8;
                default: throw NotOnTheWire(item, valueType);
            }
        }

        private static int Needed(List<IItem> items, int from)
        {
            var needed = 0;
            for (int i = from; i < items.Count; i++)
                if (items[i].IsSerializable && items[i].IsValid && items[i].IsValidMultiplicity)
                    needed += Size(items[i]);
            return needed;
        }

        private static void WriteValue(BinaryWriter writer, IItem item)
        {
            Type valueType;
            var wireType = WireType(item, out valueType);
            var value = item.Value;
            if (valueType.IsEnum)
                value = Convert.ChangeType(value, wireType);
            switch (Type.GetTypeCode(wireType))
            {
                case TypeCode.Byte: writer.Write((byte)value); break;
                case TypeCode.SByte: writer.Write((sbyte)value); break;
                case TypeCode.Boolean: writer.Write((bool)value); break;
                case TypeCode.Int16: writer.Write((short)value); break;
                case TypeCode.UInt16: writer.Write((ushort)value); break;
                case TypeCode.Int32: writer.Write((int)value); break;
                case TypeCode.UInt32: writer.Write((uint)value); break;
                case TypeCode.Int64: writer.Write((long)value); break;
                case TypeCode.UInt64: writer.Write((ulong)value); break;
                case TypeCode.Single: writer.Write((float)value); break;
                case TypeCode.Double: writer.Write((double)value); break;
                default: throw NotOnTheWire(item, valueType);
            }
        }

        private static void ReadValue(BinaryReader reader, IItem item)
        {
            Type valueType;
            object value;
            switch (Type.GetTypeCode(WireType(item, out valueType)))
            {
                case TypeCode.Byte: value = reader.ReadByte(); break;
                case TypeCode.SByte: value = reader.ReadSByte(); break;
                case TypeCode.Boolean: value = reader.ReadBoolean(); break;
                case TypeCode.Int16: value = reader.ReadInt16(); break;
                case TypeCode.UInt16: value = reader.ReadUInt16(); break;
                case TypeCode.Int32: value = reader.ReadInt32(); break;
                case TypeCode.UInt32: value = reader.ReadUInt32(); break;
                case TypeCode.Int64: value = reader.ReadInt64(); break;
                case TypeCode.UInt64: value = reader.ReadUInt64(); break;
                case TypeCode.Single: value = reader.ReadSingle(); break;
                case TypeCode.Double: value = reader.ReadDouble(); break;
                default: throw NotOnTheWire(item, valueType);
            }
            // Item<T>.Value casts with (T), so an enum item gets its boxed enum, not the number.
            item.Value = valueType.IsEnum ? Enum.ToObject(valueType, value) : value;
        }

        private static NotSupportedException NotOnTheWire(IItem item, Type valueType)
        {
            return new NotSupportedException(string.Format(
                "{0} ({1}) has no byte form; such items belong to MephistoSrv messages, which never go on the wire",
                item.UniqueName, valueType.Name));
        }
    }
}
