/*
 * Keeps INotifyValue objects in step with each other, with RadioCheckButton controls and with
 * caller-supplied change handlers, through static methods that create binding items and keep them
 * in process-wide lists. Each Binding call builds an item whose constructor subscribes to
 * PropertyChanged (and to CheckedChanged for radios) and usually performs an initial sync. The
 * matching UnBinding call finds the first registered item with the same arguments, removes it from
 * its list and has it unsubscribe. Value items either copy raw values or pass them through
 * conversion delegates, in one or both directions. Bindings persist in the static lists until
 * explicitly unbound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Extensions;

namespace Ixdenex.gui.Lib
{
    [Serializable]
    public class NotifyValueBinding
    {
        /// <summary>
        /// Holds every live radio binding so UnBindingRadio can find it by target and radio;
        /// binding the same pair twice adds two items, and each unbind removes only the first
        /// match, so duplicates need one unbind call each.
        /// </summary>
        private static readonly List<BindingRadioTiem> BindRadioItemList = new List<BindingRadioTiem>();
        /// <summary>
        /// Holds both plain and converting value bindings behind IBindingValue, so one list and one
        /// search pattern serve all the BindingValue overloads.
        /// </summary>
        private static readonly List<IBindingValue> BindValueItemList = new List<IBindingValue>();

        /// <summary>
        /// Records the handlers attached through BindingEvent per value; UnBindingEvent detaches a
        /// handler and removes its entry from this list.
        /// </summary>
        private static readonly Dictionary<INotifyValue, List<PropertyChangedEventHandler>> BindEventDic =
            new Dictionary<INotifyValue, List<PropertyChangedEventHandler>>();

        /// <summary>    
        /// 单选绑定    
        /// </summary>    
        /// <remarks>    
        /// 用INotifyValue类的Value属性与RadioCheckButton类的IsChecked属性绑定
        /// </remarks>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radio">需要绑定的RadioCheckButton对象</param>    
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            // The item's constructor subscribes to both sides and then sets the radio's Checked
            // from the current target value, so the radio shows the right state straight away.
            var item = new BindingRadioTiem(target, radio);
            BindRadioItemList.Add(item);
        }

        /// <summary>    
        /// 单选绑定    
        /// </summary>    
        /// <remarks>    
        /// 用INotifyValue类的Value属性与RadioCheckButton类的IsChecked属性绑定
        /// </remarks>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radio">需要绑定的RadioCheckButton对象</param>    
        /// <param name="unCheckedValue">全不选中时Target值</param>
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio, object unCheckedValue)
        {
            // Besides creating the item, this path also switches the radio itself to allow being
            // unchecked, through its IsAllowUnChecked property.
            var item = new BindingRadioTiem(target, radio, unCheckedValue);
            BindRadioItemList.Add(item);
        }

        /// <summary>    
        /// 单选绑定解除
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radio">需要绑定的RadioCheckButton对象</param>    
        public static bool UnBindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            // Matching uses == on both the target and the radio; when nothing matches, the method
            // returns false and changes nothing.
            BindingRadioTiem item = BindRadioItemList.Find(bind => bind.Target == target && bind.Radio == radio);
            if (item != null)
            {
                BindRadioItemList.Remove(item);
                item.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>    
        /// 单选绑定（多个）   
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radios">需要绑定的RadioCheckButton对象数组</param>    
        public static void BindingRadio(INotifyValue target, params RadioCheckButton[] radios)
        {
            // Binds each radio separately, and an empty array binds nothing; with a group of
            // radios that each carry their own DesiredValue, the target ends up holding the
            // DesiredValue of the checked one.
            foreach (RadioCheckButton rcb in radios)
                BindingRadio(target, rcb);
        }

        /// <summary>    
        /// 单选绑定（多个）   
        /// </summary>   
        /// <remarks>    
        /// 用INotifyValue类的Value属性与RadioCheckButton类的IsChecked属性绑定
        /// </remarks>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="unCheckedValue">全不选中时Target值</param>
        /// <param name="radios">需要绑定的RadioCheckButton对象数组</param>    
        public static void BindingRadio(INotifyValue target, object unCheckedValue, params RadioCheckButton[] radios)
        {
            // Same as the overload above, except that every radio gets the same unchecked value.
            foreach (RadioCheckButton rcb in radios)
                BindingRadio(target, rcb, unCheckedValue);
        }

        /// <summary>    
        /// 单选解除绑定（多个）   
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radios">需要绑定的RadioCheckButton对象数组</param>    
        public static void UnBindingRadio(INotifyValue target, params RadioCheckButton[] radios)
        {
            // The results of the single unbind calls are discarded, so radios that were never
            // bound are silently skipped.
            foreach (RadioCheckButton rcb in radios)
                UnBindingRadio(target, rcb);
        }

        /// <summary>    
        /// 数据绑定   
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param>    
        /// <param name="mode">绑定方式 单向，双向等</param>    
        public static void BindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            // For TwoWay the item's constructor copies the target's value into the source at once,
            // so the target wins the initial sync; OneWay leaves both values as they are until the
            // source next changes.
            var item = new BindingValueItem(target, source, mode);
            BindValueItemList.Add(item);
        }

        /// <summary>    
        /// 解除绑定
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param> 
        /// <param name="mode">绑定方式 单向，双向等</param>    
        public static bool UnBindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            // Only items created without conversion delegates match, so a converting binding with
            // the same target, source and mode is never removed by this overload.
            IBindingValue item =
                BindValueItemList.Find(
                    bind =>
                        bind.Target == target && bind.Source == source && bind.Mode == mode && bind.SourceToTargetFunc == null &&
                        bind.TargetToSourceFunc == null);
            if (item != null)
            {
                BindValueItemList.Remove(item);
                item.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>    
        /// 灵活绑定值
        /// </summary>  
        /// <typeparam name="T1">Item数据类型</typeparam>
        /// <typeparam name="T2">Item数据类型</typeparam>
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param> 
        /// <param name="sourceToTargetFunc">转换处理事件(原值x,新值n=>其他值t)</param>
        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            var item = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc);
            BindValueItemList.Add(item);
        }

        /// <summary>    
        /// 解除绑定灵活绑定值
        /// </summary> 
        /// <typeparam name="T1">Item数据类型</typeparam>
        /// <typeparam name="T2">Item数据类型</typeparam>
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param>  
        /// <param name="sourceToTargetFunc">转换处理事件(原值x,新值n=>其他值t)</param>
        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            // Passing null as the reverse delegate makes the four-argument overload look for
            // OneWay, which is the mode the two-argument generic BindingValue gave the item.
            return UnBindingValue(target, source, sourceToTargetFunc, null);
        }

        /// <summary>    
        /// 灵活双向绑定值
        /// </summary> 
        /// <typeparam name="T1">Item数据类型</typeparam>
        /// <typeparam name="T2">Item数据类型</typeparam>
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param> 
        /// <param name="sourceToTargetFunc">转换处理事件(原值x,新值n=>其他值t)</param>
        /// <param name="targetToSourceFunc">转换处理事件(原值x，新值n=>其他值)</param>
        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            var item = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc, targetToSourceFunc);
            BindValueItemList.Add(item);
        }

        /// <summary>    
        /// 解除绑定灵活双向绑定值
        /// </summary>  
        /// <typeparam name="T1">Item数据类型</typeparam>
        /// <typeparam name="T2">Item数据类型</typeparam>
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="source">被绑定的INotifyValue变量</param>  
        /// <param name="sourceToTargetFunc">转换处理事件(原值x,新值n=>其他值t)</param>
        /// <param name="targetToSourceFunc">转换处理事件(原值x，新值n=>其他值)</param>
        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            // Mode is derived the same way the item constructors set it: supplying a reverse
            // delegate means TwoWay.
            var mode = targetToSourceFunc == null ? BindingMode.OneWay : BindingMode.TwoWay;
            // The casts run only after target, source and mode have matched. Delegate == compares
            // the method and the target object, so the caller must pass a delegate built from the
            // same method and the same closure instance as at binding time; a lambda over a new
            // closure will not match.
            IBindingValue item =
                BindValueItemList.Find(
                    bind =>
                        bind.Target == target && bind.Source == source && bind.Mode == mode &&
                        (Func<T1, T2, T1>)bind.SourceToTargetFunc == sourceToTargetFunc &&
                        (Func<T1, T2, T2>)bind.TargetToSourceFunc == targetToSourceFunc);
            if (item != null)
            {
                BindValueItemList.Remove(item);
                item.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>    
        /// 绑定数据变更事件
        /// </summary>  
        /// <param name="value">被绑定数据</param>  
        /// <param name="e">数据变更发生时函数</param>
        public static void BindingEvent(INotifyValue value, PropertyChangedEventHandler e)
        {
            // The list for a value is created on first use. The same handler may be added more
            // than once, and the event then calls it once per addition.
            if (!BindEventDic.ContainsKey(value))
                BindEventDic[value] = new List<PropertyChangedEventHandler>();
            value.PropertyChanged += e;
            BindEventDic[value].Add(e);
        }

        /// <summary>    
        /// 解除绑定数据变更事件
        /// </summary>  
        /// <param name="value">被绑定数据</param>  
        /// <param name="e">数据变更发生时函数</param>
        public static void UnBindingEvent(INotifyValue value, PropertyChangedEventHandler e)
        {
            if (BindEventDic.ContainsKey(value))
            {
                // Removes one occurrence of the handler from the event and from the record. When
                // the last recorded handler goes, the key is removed, so the dictionary no longer
                // keeps the value reachable. A value with no recorded handlers is ignored, even if
                // the handler was attached to it directly.
                value.PropertyChanged -= e;
                BindEventDic[value].Remove(e);
                if (BindEventDic[value].Count == 0)
                    BindEventDic.Remove(value);
            }
        }

        /// <summary>
        /// Common shape of both value-item kinds, letting the unbind searches compare mode,
        /// endpoints and delegates without knowing T1 and T2; the delegates are exposed as object
        /// for that reason.
        /// </summary>
        private interface IBindingValue
        {
            BindingMode Mode { get; set; }
            INotifyValue Target { get; set; }
            INotifyValue Source { get; set; }
            object TargetToSourceFunc { get; set; }
            object SourceToTargetFunc { get; set; }
            void UnBinding();
        }

        /// <summary>    
        /// 数据绑定   
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>
        /// <param name="source">被绑定的INotifyValue变量</param> 
        /// <param name="mode">绑定方式 单向，双向等</param>
        [Serializable]
        private class BindingValueItem : IBindingValue, ISerializable
        {
            /// <summary>
            /// Leaves every property unset and subscribes nothing.
            /// </summary>
            public BindingValueItem()
            {
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, BindingMode mode)
            {
                Target = target;
                Source = source;
                Mode = mode;
                // Subscribing first means the TwoWay initial write to source, if it raises
                // PropertyChanged, is handled like any later change and copied back to the target,
                // which at that moment holds the same value.
                BindEvent();
                //双向状态初始化
                if (mode == BindingMode.TwoWay)
                    source.Value = target.Value;
            }

            /// <summary>
            /// Restores the endpoints and mode from the keys written by GetObjectData and
            /// resubscribes, but does not repeat the initial TwoWay copy.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));
                BindEvent();
            }

            public INotifyValue Target { get; set; }
            public INotifyValue Source { get; set; }
            public BindingMode Mode { get; set; }
            public object TargetToSourceFunc { get; set; }
            /// <summary>
            /// Always null for this kind; they exist only for IBindingValue, where UnBindingValue
            /// uses them to tell plain items from converting ones.
            /// </summary>
            public object SourceToTargetFunc { get; set; }

            public void UnBinding()
            {
                // Detaching follows the current Mode, so Mode must not change between binding and
                // unbinding, or the handlers attached earlier stay attached.
                BindEvent(true);
            }

            #region ISerializable Members

            /// <summary>
            /// Only the endpoints and the mode are written; the deserializing constructor reads
            /// back the same three keys.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", Target);
                info.AddValue("Source", Source);
                info.AddValue("Mode", Mode);
            }

            #endregion

            /// <summary>    
            /// 绑定数据的值变化处理事件
            /// </summary> 
            private void BindEvent()
            {
                BindEvent(false);
            }

            /// <summary>    
            /// 绑定数据的值变化处理事件
            /// </summary> 
            /// <param name="isUnBinding">true则是为了解除绑定</param> 
            public void BindEvent(bool isUnBinding)
            {
                // Any mode other than OneWay and TwoWay attaches nothing, so a binding in such a
                // mode never copies values.
                switch (Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                            Source.PropertyChanged -= Source_PropertyChanged;
                        else
                            Source.PropertyChanged += Source_PropertyChanged;
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_PropertyChanged;
                            Target.PropertyChanged -= Target_PropertyChanged;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_PropertyChanged;
                            Target.PropertyChanged += Target_PropertyChanged;
                        }
                        break;
                }
            }

            private void Target_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Copies the raw object with no conversion, so each end must accept the other
                // end's value type.
                Source.Value = ((INotifyValue)sender).Value;
            }

            private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                Target.Value = ((INotifyValue)sender).Value;
            }
        }



        /// <summary>    
        /// 数据绑定[灵活]   
        /// </summary> 
        /// <typeparam name="T1">Item数据类型</typeparam>
        /// <typeparam name="T2">Item数据类型</typeparam>
        /// <param name="target">需要绑定的INotifyValue变量</param>
        /// <param name="source">被绑定的INotifyValue变量</param> 
        [Serializable]
        private class BindingValueItem<T1, T2> : IBindingValue, ISerializable
        {
            /// <summary>
            /// Set while a handler writes to the other end, so the PropertyChanged raised by that
            /// write does not run the opposite handler and bounce the value back.
            /// </summary>
            private bool _isChanging;

            public BindingValueItem()
            {
            }

            /// <summary>
            /// With this constructor there is no initial sync: the target changes only when the
            /// source next raises PropertyChanged.
            /// </summary>
            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
            {
                Target = target;
                Source = source;
                Mode = BindingMode.OneWay;
                SourceToTargetFunc = sourceToTargetFunc;
                BindEvent();
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
            {
                Target = target;
                Source = source;
                Mode = BindingMode.TwoWay;
                TargetToSourceFunc = targetToSourceFunc;
                SourceToTargetFunc = sourceToTargetFunc;
                // After subscribing, the source is seeded from targetToSourceFunc applied to both
                // current values, converted with ConvertTo. Since _isChanging is false at this
                // point, the resulting source change, if raised, also runs back through
                // sourceToTargetFunc into the target.
                BindEvent();
                //双向状态初始化
                source.Value = targetToSourceFunc(target.Value.ConvertTo<T1>(), source.Value.ConvertTo<T2>());
            }

            /// <summary>
            /// The delegate keys differ from the property names and must stay in step with
            /// GetObjectData; SerializationInfo.GetValue throws when a key is missing.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));

                TargetToSourceFunc = (Func<T1, T2, T2>)info.GetValue("TargetSourceFunc", typeof(object));
                SourceToTargetFunc = (Func<T1, T2, T1>)info.GetValue("SourceTargetFunc", typeof(object));
                BindEvent();
            }


            /// <summary>
            /// Typed copies of the delegates; the explicit IBindingValue properties below expose
            /// them as object.
            /// </summary>
            private Func<T1, T2, T2> TargetToSourceFunc { get; set; }
            private Func<T1, T2, T1> SourceToTargetFunc { get; set; }
            public INotifyValue Target { get; set; }
            public INotifyValue Source { get; set; }
            public BindingMode Mode { get; set; }

            public void UnBinding()
            {
                BindEvent(true);
            }

            #region ISerializable Members

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", Target);
                info.AddValue("Source", Source);
                info.AddValue("Mode", Mode);
                info.AddValue("TargetSourceFunc", TargetToSourceFunc);
                info.AddValue("SourceTargetFunc", SourceToTargetFunc);
            }
            #endregion

            object IBindingValue.TargetToSourceFunc
            {
                get { return TargetToSourceFunc; }
                // The as cast turns a delegate of any other signature into null instead of
                // throwing.
                set { TargetToSourceFunc = value as Func<T1, T2, T2>; }
            }

            object IBindingValue.SourceToTargetFunc
            {
                get { return SourceToTargetFunc; }
                set { SourceToTargetFunc = value as Func<T1, T2, T1>; }
            }

            /// <summary>    
            /// 绑定数据的值变化处理事件
            /// </summary> 
            public void BindEvent()
            {
                BindEvent(false);
            }

            /// <summary>    
            /// 绑定数据的值变化处理事件
            /// </summary> 
            /// <param name="isUnBinding">true则是为了解除绑定</param> 
            public void BindEvent(bool isUnBinding)
            {
                // Follows the same mode rule as the plain item: other modes attach nothing.
                switch (Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                            Source.PropertyChanged -= Source_ChangedEvent;
                        else
                            Source.PropertyChanged += Source_ChangedEvent;
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_ChangedEvent;
                            Target.PropertyChanged -= Target_ChangedEvent;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_ChangedEvent;
                            Target.PropertyChanged += Target_ChangedEvent;
                        }
                        break;
                }
            }

            private void Source_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (_isChanging) return;
                _isChanging = true;
                // Unlike the constructor's ConvertTo, these are unboxing casts, so at run time
                // Target.Value must be exactly T1 and Source.Value exactly T2. The function gets
                // the old target and the new source value. Example with T1 int, T2 bool and (x, n)
                // => n ? x + 1 : x: the target is 5, the source turns true, and the target becomes
                // 6.
                Target.Value = SourceToTargetFunc((T1)Target.Value, (T2)Source.Value);
                _isChanging = false;
            }

            private void Target_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (_isChanging) return;
                _isChanging = true;
                // Reverse direction: the function gets the new target value and the old source
                // value, and returns the new source value.
                Source.Value = TargetToSourceFunc((T1)Target.Value, (T2)Source.Value);
                _isChanging = false;
            }
        }

        /// <summary>    
        /// 单选绑定    
        /// </summary>    
        /// <param name="target">需要绑定的INotifyValue变量</param>    
        /// <param name="radio">需要绑定的RadioCheckButton对象</param>    
        [Serializable]
        private class BindingRadioTiem : ISerializable
        {
            /// <summary>
            /// Set while target_PropertyChanged updates Checked, so the CheckedChanged raised by
            /// that update does not write the value back to the target.
            /// </summary>
            private bool _isMutuallyExclusiveChanged;

            public BindingRadioTiem()
            {
            }

            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio)
            {
                Target = target;
                Radio = radio;
                BindEvent();
                // Checked is set after subscribing. If that raises CheckedChanged and the radio
                // becomes checked, the handler writes DesiredValue back to the target, which
                // already equals it.
                Radio.Checked = Target.Value.Equals(Radio.DesiredValue);
            }

            /// <summary>    
            /// 单选绑定    
            /// </summary>    
            /// <param name="target">需要绑定的INotifyValue变量</param>    
            /// <param name="radio">需要绑定的RadioCheckButton对象</param>    
            /// <param name="unCheckedValue">全不选中时Target值</param>
            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio, object unCheckedValue) : this(target, radio)
            {
                // The two-argument constructor has already run, so the initial Checked sync
                // happened while IsAllowUnChecked was still false and never wrote the unchecked
                // value.
                IsAllowUnChecked = true;
                AllUnCheckedValue = unCheckedValue;
                radio.IsAllowUnChecked = true;
            }

            public INotifyValue Target { get; }

            public RadioCheckButton Radio { get; }
            public object AllUnCheckedValue { get; }

            public bool IsAllowUnChecked { get; }

            /// <summary>    
            /// 绑定数据的值变化处理事件
            /// </summary> 
            private void BindEvent()
            {
                Target.PropertyChanged += target_PropertyChanged;
                Radio.CheckedChanged += radio_IsCheckChanged;
            }

            public void UnBinding()
            {
                Target.PropertyChanged -= target_PropertyChanged;
                Radio.CheckedChanged -= radio_IsCheckChanged;
            }

            private void radio_IsCheckChanged(object sender, EventArgs e)
            {
                if (_isMutuallyExclusiveChanged) return;
                RadioCheckButton r = sender as RadioCheckButton;
                // Checking writes this radio's DesiredValue. Unchecking writes AllUnCheckedValue
                // only when that is allowed; otherwise it leaves the target for whichever radio
                // gets checked to set.
                if (r.Checked)
                    Target.Value = r.DesiredValue;
                else
                    if (IsAllowUnChecked)
                    Target.Value = AllUnCheckedValue;
            }

            private void target_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                _isMutuallyExclusiveChanged = true;
                // Each radio bound to this target receives this call, so only the ones whose
                // DesiredValue equals the new value end up checked; static Equals also accepts a
                // null target value.
                Radio.Checked = Equals(Target.Value, Radio.DesiredValue);
                _isMutuallyExclusiveChanged = false;
            }

            #region ISerializable成员

            /// <summary>
            /// Restores the target and radio and resubscribes. The unchecked settings are not
            /// serialized, so a restored item behaves as if it had been bound without them.
            /// </summary>
            protected BindingRadioTiem(SerializationInfo info, StreamingContext context)
            {
                Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                Radio = (RadioCheckButton)info.GetValue("Radio", typeof(RadioCheckButton));
                BindEvent();
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", Target);
                info.AddValue("Radio", Radio);
            }

            #endregion
        }
    }
}
