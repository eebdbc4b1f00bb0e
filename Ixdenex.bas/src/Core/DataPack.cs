using System;
using System.Reflection;
using System.Runtime.InteropServices;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Turns the wire structs into bytes and back. Plain structs go through the marshaller in
    /// their declared layout; an IStruct writes and reads itself. Reading past the end of the data
    /// throws.
    /// </summary>
    public static class DataPack
    {
        public static byte[] ToBytes(object obj)
        {
            var s = obj as IStruct;
            if (s != null)
                return s.ToBytes();
            // Marshalled straight into a zeroed buffer, so a fixed array left null goes out as zeros,
            // and one shorter than its declared length as its items followed by zeros (the marshaller
            // would read past its end, or refuse it).
            foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var array = field.GetValue(obj) as Array;
                int length = field.GetCustomAttribute<MarshalAsAttribute>()?.SizeConst ?? 0;
                if (array == null || array.Length >= length)
                    continue;
                var whole = Array.CreateInstance(array.GetType().GetElementType(), length);
                Array.Copy(array, whole, array.Length);
                field.SetValue(obj, whole);
            }
            var bytes = new byte[Marshal.SizeOf(obj)];
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(obj, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return bytes;
        }

        /// <summary>
        /// The items back to back; a null array gives no bytes.
        /// </summary>
        public static byte[] ToBytes<T>(T[] array)
        {
            if (array == null)
                return new byte[0];
            var parts = new byte[array.Length][];
            for (int i = 0; i < array.Length; i++)
                parts[i] = ToBytes(array[i]);
            return CombineByte(parts);
        }

        public static object ToStruct(this byte[] data, Type type)
        {
            int position = 0;
            return ToStruct(data, type, ref position);
        }

        public static T ToStruct<T>(byte[] data)
        {
            return (T)ToStruct(data, typeof(T));
        }

        /// <summary>
        /// Reads one struct at position and moves position past it.
        /// </summary>
        public static T ToStruct<T>(byte[] data, ref int position)
        {
            return (T)ToStruct(data, typeof(T), ref position);
        }

        /// <summary>
        /// As many whole items as len bytes hold, from the start of data; e.g. 64 bytes of short
        /// give 32 values.
        /// </summary>
        public static T[] ToArray<T>(byte[] data, uint len)
        {
            int count = (int)(Math.Min(len, (uint)data.Length) / Marshal.SizeOf(typeof(T)));
            int position = 0;
            return ToArray<T>(data, ref position, count);
        }

        public static T[] ToArray<T>(byte[] data, ref int position, int count)
        {
            var array = new T[Math.Max(count, 0)];
            for (int i = 0; i < array.Length; i++)
                array[i] = ToStruct<T>(data, ref position);
            return array;
        }

        private static object ToStruct(byte[] data, Type type, ref int position)
        {
            if (data == null)
                data = new byte[0];
            if (typeof(IStruct).IsAssignableFrom(type))
            {
                var s = (IStruct)Activator.CreateInstance(type);
                s.FromBytes(data, ref position);
                return s;
            }
            int size = Marshal.SizeOf(type);
            if (size > data.Length - position)
                throw new ArgumentOutOfRangeException("data");
            var buffer = new byte[size];
            Array.Copy(data, position, buffer, 0, size);
            position += size;
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type);
            }
            finally
            {
                handle.Free();
            }
        }

        public static byte[] CombineByte(params byte[][] parts)
        {
            int length = 0;
            foreach (byte[] part in parts)
                length += part == null ? 0 : part.Length;
            var result = new byte[length];
            int offset = 0;
            foreach (byte[] part in parts)
            {
                if (part == null)
                    continue;
                Buffer.BlockCopy(part, 0, result, offset, part.Length);
                offset += part.Length;
            }
            return result;
        }

        /// <summary>
        /// CRC-32 (IEEE 802.3) of the first len bytes of data.
        /// </summary>
        public static uint CalCrc32(byte[] data, uint len)
        {
            return System.IO.Hashing.Crc32.HashToUInt32(new ReadOnlySpan<byte>(data, 0, (int)Math.Min(len, (uint)data.Length)));
        }

        /// <summary>
        /// A topology is whole when each of its four arrays holds as many entries as its header
        /// counts and it carries a key.
        /// </summary>
        public static bool CheckTopoValid(topoGraph_t topo)
        {
            if (topo.DevArray == null || topo.DspArray == null || topo.VertexArray == null || topo.TopoMatrix == null)
                return false;
            if (topo.DevArray.Length != topo.TotalDevNum || topo.DspArray.Length != topo.TotalDspNum
                || topo.VertexArray.Length != topo.TotalVexNum || topo.TopoMatrix.Length != topo.ElementNum)
                return false;
            return topo.Topokey != 0 && topo.Topokey != 0xFFFFFFFF;
        }
    }
}
