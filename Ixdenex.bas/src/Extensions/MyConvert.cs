/*
 * Extension helpers convert objects between types, pack bool arrays and single bits into unsigned
 * 32-bit words, move short strings into and out of four-int UTF-8 buffers, and compare byte ranges
 * C-style. The methods share no state. StrTo4IntArray and IntArrayToStr are the one pair that
 * round-trips, through the byte order BitConverter uses on the running machine.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Extensions
{
    public static class MyConvert
    {
        /// <summary>
        /// Non-enum targets with an IConvertible source go through Convert.ChangeType, so an int
        /// can become a double. Enum targets and non-IConvertible sources fall back to a plain cast
        /// of the object, which only succeeds when the runtime value can be unboxed or cast to T1.
        /// </summary>
        public static T1 ConvertTo<T1>(this object value)
        {
            if (value is IConvertible && !typeof(T1).IsEnum)
            {
                return (T1)Convert.ChangeType(value, typeof(T1));
            }
            else
            {
                return (T1)value;
            }
        }

        public static object ConvertTo(this object value, Type tType)
        {
            object ret;
            // Enum targets are parsed from the value's text, so both a member name and a numeric
            // string are accepted; every other type goes through Convert.ChangeType.
            if (tType.IsEnum)
                ret = Enum.Parse(tType, value.ToString());
            else
                ret = Convert.ChangeType(value, tType);
            return ret;
        }        
        /// <summary>
        /// 布尔数组转成UINT
        /// </summary>
        /// <param name="boolArr"></param>
        /// <returns></returns>
        public static uint BoolArrayToUInt(this bool[] boolArr)
        {
            // Only the first 32 entries count, and entry i becomes bit i, e.g. {true, false, true}
            // gives 5. XOR acts like OR here because each bit is touched at most once.
            int arrLen = Math.Min(boolArr.Length, 32);

            uint value = 0;
            for (int i = 0; i < arrLen; i++)
            {
                if(boolArr[i])
                    value ^= (uint)(1 << i);
            }

            return value;
        }
        /// <summary>
        /// 将字符转换成4维int数组
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int[] StrTo4IntArray(this string str)
        {
            /// 转换过程中保留的最后一个byte给\0
            byte[] strBytes = Encoding.UTF8.GetBytes(str);
            // The buffer is fixed at 16 bytes, at most 15 bytes of text survive, and byte 15 is
            // forced to zero so the buffer always ends in a terminator. Text of exactly 16 bytes
            // is copied whole and then has its last byte replaced by that zero.
            byte[] dest_ = new byte[16];
            Array.Copy(strBytes, 0, dest_, 0, strBytes.Length > 16 ? 15 : strBytes.Length);
            dest_[15] = 0;
            int[] vars = new int[4];      
            // Each group of four bytes becomes one int in machine byte order, e.g. on a
            // little-endian machine "AB" gives vars[0] = 0x4241 and zeros in the other three.
            for(int i = 0; i < 4; i++)
                vars[i] = BitConverter.ToInt32(dest_, i * 4);
            return vars;
        }
        /// <summary>
        /// 将int数组转换成字符
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string IntArrayToStr(this int[] data)
        {
            /// int类型是4个byte
            byte[] bresult = new byte[data.Length * Marshal.SizeOf(typeof(int))];

            for (int i = 0; i < data.Length; i++)
            {
                byte[] bf = BitConverter.GetBytes(data[i]);
                Buffer.BlockCopy(bf, 0, bresult, i * Marshal.SizeOf(typeof(int)), bf.Length);
            }
            // Every byte is decoded, so padding zeros come back as '\0' characters in the string
            // rather than being trimmed.
            string str = Encoding.UTF8.GetString(bresult);
            return str;
        }
        /// <summary>
        /// 设置UInt某位的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <param name="isTrue"></param>
        /// <returns></returns>
        public static UInt32 UintSetBitValue(UInt32 value, int index, bool isTrue)
        {
            // Indexes outside 0..31 return the value unchanged instead of throwing.
            if (index < 0 || index >= 32)
                return value;

            // True sets the bit and false clears it, e.g. value 0, index 3, true gives 8.
            if (isTrue)
                value |= ((UInt32)1 << index);
            else
                value &= ~((UInt32)1 << index);
            return value; 
        }
        /// <summary>
        /// 获得uint某位的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool UintGetBitValue(this UInt32 value, int index)
        {
            const int i = 31;
            // The index is masked to its low five bits, so 33 reads bit 1 and -1 reads bit 31.
            return (value & (1 << (index & i))) != 0;
        }
        /// <summary>
        /// 比较一个byte[1]和buffer2里的字符
        /// </summary>
        /// <param name="buffer1"></param>
        /// <param name="buffer2"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static int Memcmp(byte[] buffer1, byte[] buffer2, int count)
        {
            return Memcmp(buffer1, 0, buffer2, 0, count);
        }
        /// <summary>
        /// 比较两个byte，返回第一个不同字符的ASCII差
        /// </summary>
        /// <param name="buffer1"></param>
        /// <param name="startIndex1"></param>
        /// <param name="buffer2"></param>
        /// <param name="startIndex2"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static int Memcmp(byte[] buffer1, int startIndex1, byte[] buffer2, int startIndex2, int count)
        {
            // A count of zero or less returns 0 without reading either array.
            if (count <= 0)
                return 0;
           
            int p1 = buffer1[startIndex1], p2 = buffer2[startIndex2];
            int i = 0;
            // The loop stops at the first differing byte or at the last of count bytes, and the
            // result is that pair's difference. For example, {1,2,3} against {1,5,3} with count 3
            // gives 2 - 5 = -3, and equal ranges give 0.
            while (p1 == p2 && i < count - 1)
            {
                i++;
                p1 = buffer1[startIndex1 + i];
                p2 = buffer2[startIndex2 + i];
            }
            return p1 - p2;
        }
    
    }
}
