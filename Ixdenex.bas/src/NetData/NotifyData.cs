using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Ixdenex.bas.DesignTime;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// A set of values that maps onto one topology struct (named by [RelaType]). The members marked
    /// [Compile] are the ones the device addresses by index and item number.
    /// </summary>
    [Serializable]
    public class NotifyData
    {
        public string Path { get; set; }

        [XmlIgnore]
        public byte[] BytesData { get; set; }

        /// <summary>
        /// The struct named by [RelaType] on the class, or null.
        /// </summary>
        [XmlIgnore]
        public Type StructType
        {
            get
            {
                var attr = (RelaTypeAttribute)Attribute.GetCustomAttribute(GetType(), typeof(RelaTypeAttribute));
                return attr == null ? null : attr.StructType;
            }
        }

        public virtual object FillAudioStruct()
        {
            return null;
        }

        public virtual void FillParams(object Aud_struct)
        {
        }

        /// <summary>
        /// Lists every value under the [Compile] members in declaration order. A collection adds
        /// the element's position to the item indexes (a two-dimensional array counts row by row)
        /// and marks its values Collection; a nested set passes the indexes and type on. A member's
        /// values take its StructFieldIndex unless a nested set gives its own.
        /// </summary>
        public List<NotifyValueInfo> InitCompileDic(List<int> itemIndexs, CompileFiledType type)
        {
            var infos = new List<NotifyValueInfo>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            IEnumerable<MemberInfo> members = GetType().GetFields(flags).Cast<MemberInfo>()
                .Concat(GetType().GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0));
            foreach (MemberInfo member in members)
            {
                var attr = (CompileAttribute)Attribute.GetCustomAttribute(member, typeof(CompileAttribute));
                if (attr == null)
                    continue;
                object value = member is FieldInfo
                    ? ((FieldInfo)member).GetValue(this)
                    : ((PropertyInfo)member).GetValue(this, null);
                AddCompileValue(infos, value, attr, itemIndexs, type);
            }
            return infos;
        }

        private static void AddCompileValue(List<NotifyValueInfo> infos, object value, CompileAttribute attr,
            List<int> itemIndexs, CompileFiledType type)
        {
            if (value is INotifyValue)
            {
                infos.Add(new NotifyValueInfo
                {
                    Value = (INotifyValue)value,
                    FieldInfo = new CompileFieldInfo
                    {
                        FieldIndex = (uint)attr.StructFieldIndex,
                        ItemIndexs = itemIndexs.ToArray(),
                        Type = type,
                        NotSendToDevice = attr.NotSendToDevice
                    }
                });
            }
            else if (value is NotifyData)
            {
                infos.AddRange(((NotifyData)value).InitCompileDic(itemIndexs, type));
            }
            else if (value is IEnumerable && !(value is string))
            {
                int index = 0;
                foreach (object item in (IEnumerable)value)
                {
                    var indexs = new List<int>(itemIndexs) { index++ };
                    AddCompileValue(infos, item, attr, indexs, CompileFiledType.Collection);
                }
            }
        }
    }

    /// <summary>
    /// Where a value sits in its block: the device's item number and, inside collections, the
    /// element positions that go before the value in a command.
    /// </summary>
    [Serializable]
    public class CompileFieldInfo
    {
        public uint FieldIndex { get; set; }

        public int[] ItemIndexs { get; set; }

        public CompileFiledType Type { get; set; }

        public bool NotSendToDevice { get; set; }
    }

    /// <summary>
    /// A value under a [Compile] member, with its place and the parameter that holds it.
    /// </summary>
    [Serializable]
    public class NotifyValueInfo
    {
        public INotifyValue Value { get; set; }

        public CompileFieldInfo FieldInfo { get; set; }

        public DspParams.BaseParam Param { get; set; }
    }

    /// <summary>
    /// A list that tells its listeners when items are added, removed or replaced.
    /// </summary>
    [Serializable]
    public class NotifyCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
    }
}
