/*
 * A System.Timers.Timer that also carries one arbitrary object, stored by SetNum and read back by
 * GetNum, null until set.
 */
using System.Timers;

namespace Ixdenex.bas.Manager
{
    public class MyTimer:System.Timers.Timer
    {

        private object _value = null;
        public object GetNum()
        {
            return _value;
        }
        public void SetNum(object value)
        {
            _value = value;
        }
    }
}
