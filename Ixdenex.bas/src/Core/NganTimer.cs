using System.Timers;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;

namespace Ixdenex.bas.Core
{
    [ToolboxItem(false)]
    public class NganTimer : System.Timers.Timer
    {
        /// <summary>
        /// The size is fixed by the constructor. Get and Set only reach slots that already exist.
        /// </summary>
        readonly object[] paramobjs = null;
        /// <summary>
        /// Default count of 4. The three-argument constructor replaces it only with a value from 1
        /// to 99.
        /// </summary>
        public int TimeoutCount = 4;
        public IPAddress TargetIp { get; set; }
        public NganTimer()
            : base()
        {
            paramobjs = new object[1];
        }
        public NganTimer(double interval, uint maxparams)
            : base(interval)
        {
            paramobjs = new object[maxparams];
        }

        /// <summary>
        /// The only constructor that starts the timer: setting Enabled begins ticks, so the handler
        /// is attached before this step. Passing a null param array throws at param.Length.
        /// </summary>
        public NganTimer(IPAddress ip, double interval, ElapsedEventHandler ev, params object[] param)
            : base(interval)
        {
            paramobjs = new object[param.Length];
            for (int i = 0; i < param.Length; i++) paramobjs[i] = param[i];
            this.Elapsed += ev;
            this.TargetIp = ip;
            this.Enabled = true;
        }

        public NganTimer(double interval, int timeoutCount, uint maxparams)
            : base(interval)
        {
            paramobjs = new object[maxparams];
            // Values outside 1 to 99 are ignored without an error, and the default of 4 is kept.
            if(timeoutCount>0 && timeoutCount<100) this.TimeoutCount = timeoutCount;
        }

        /// <summary>
        /// The clock a retry timer asks for. Every kind runs on System.Timers, whose resolution
        /// (about 15 ms) suits the 500 ms and longer retry intervals.
        /// </summary>
        public enum TimerType
        {
            SystemTimer,
            MultiMediaTimer
        }

        /// <summary>
        /// A retry timer with the three slots the send records use: message, record and retry
        /// index.
        /// </summary>
        public NganTimer(double interval, TimerType type)
            : this(interval, 3u)
        {
        }

        public NganTimer(double interval, int timeoutCount, TimerType type)
            : this(interval, timeoutCount, 3u)
        {
        }

        public object GetParamObject(int index)
        {
            // An index out of range returns null, the same result as an empty slot, so callers
            // cannot tell the two apart.
            if (index >= paramobjs.Length || index < 0) return null;
            return paramobjs[index];
        }

        public bool SetParamObject(int index,object val)
        {
            // An index out of range returns false and leaves the array unchanged.
            if (index >= paramobjs.Length || index < 0) return false;
            paramobjs[index] = val;
            return true;
        }
    }
}
