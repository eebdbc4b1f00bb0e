/*
 * Represents a level meter block: LevelInNumStr sets up one LevelValue per listed input,
 * FillAudioStruct sends only the input count and hold flag, and FillParams reads them back while
 * resetting every level to its floor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams {
    [RelaType(typeof(Meter_t))]
    public class Meter : BaseParam {
        public int[] LevelInNum;

        public NotifyValue<uint> InputNum = new NotifyValue<uint>();
        [Compile(NotSendToDevice = true)]
        public List<NotifyValue<float>> LevelValue = new List<NotifyValue<float>>();
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 0)]
        public NotifyValue<bool> ShowValue = new NotifyValue<bool>();
        public NotifyValue<MeterType> Type = new NotifyValue<MeterType>();

        public Meter() {
        }

        public string LevelInNumStr {
            set {
                // Empty entries are dropped, so "3,,5" gives two numbers and two levels; a
                // non-numeric entry makes Convert.ToInt32 throw.
                string[] data = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                this.LevelInNum = data.Select(i => Convert.ToInt32(i)).ToArray();
                this.LevelValue.Clear();
                for(int i = 0; i < LevelInNum.Length; i++) {
                    var temp = new NotifyValue<float>();
                    // Each level ranges from -78 to 36 and starts at -78.
                    temp.max = 36;
                    temp.min = -78;
                    temp.Value = -78;
                    this.LevelValue.Add(temp);
                }
            }
        }

        /// <summary>
        /// Left empty, so the base constructor's InitParam call does nothing for a Meter.
        /// </summary>
        public override void InitParam() {
        }

        protected Meter(Meter param)
            : base(param) {
            this.Type.Value = param.Type.Value;
            this.InputNum.Value = param.InputNum.Value;
            this.ShowValue.Value = param.ShowValue.Value;
            // The array and each level are cloned, so the copy's readings change independently of
            // the source's.
            this.LevelInNum = param.LevelInNum.ToArray();
            foreach(var item in param.LevelValue) this.LevelValue.Add(item.Clone() as NotifyValue<float>);
        }

        public override object Clone() {
            return new Meter(this);
        }

        public override object FillAudioStruct() {
            // Convert.ToByte throws OverflowException when InputNum is over 255.
            var dspStruct = new Meter_t() {
                InputNum = Convert.ToByte(this.InputNum.Value),
                HoldEnable = Convert.ToByte(this.ShowValue.Value),
            };
            return dspStruct;
        }

        public override void FillParams(object Aud_struct) {
            var dspStruct = (Meter_t)Aud_struct;
            this.InputNum.Value = Convert.ToUInt32(dspStruct.InputNum);
            // Levels are not carried in the structure, so each resets to its floor.
            for(int i = 0; i < this.LevelValue.Count; i++) this.LevelValue[i].Value = this.LevelValue[i].min;
            this.ShowValue.Value = Convert.ToBoolean(dspStruct.HoldEnable);
        }
    }

}
