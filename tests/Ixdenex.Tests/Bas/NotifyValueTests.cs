/*
 * Checks NotifyValue's change notification. PropertyChanging sees the pending newValue and may
 * alter it, and PropertyChanged sees the committed Value. Min and Max are stored without limiting
 * what Value accepts.
 */
using System.Collections.Generic;
using Ixdenex.bas.NetData;
using Xunit;

namespace Ixdenex.Tests.Bas
{
    public class NotifyValueTests
    {
        [Fact]
        public void EventsFireOnlyWhenTheValueChanges()
        {
            var value = new NotifyValue<short>(-100, 100, 5);
            var events = new List<string>();
            value.PropertyChanging += (s, e) => events.Add("changing " + value.newValue);
            value.PropertyChanged += (s, e) => events.Add("changed " + value.Value);

            // 5 equals the constructor's third argument, so this set raises no events, and the
            // repeated 9 below is silent in the same way.
            value.Value = 5;
            value.Value = 7;
            ((INotifyValue)value).Value = 9;
            ((INotifyValue)value).Value = 9;

            Assert.Equal(new[] { "changing 7", "changed 7", "changing 9", "changed 9" }, events);
            Assert.Equal((short)7, value.OldValue);
        }

        [Fact]
        public void ChangingHandlerCanHoldTheValueAndTheRangeDoesNotClamp()
        {
            var gainMin = new NotifyValue<int>(-6000, 0, -3000);
            gainMin.PropertyChanging += (s, e) => { if (gainMin.newValue > -1000) gainMin.newValue = -1000; };
            // The changing handler lowers 500 to -1000 through newValue, and that adjusted value
            // is the one stored, while the max of 0 is not enforced.
            gainMin.Value = 500;
            Assert.Equal(-1000, gainMin.Value);

            var meter = new NotifyValue<short>();
            meter.Max = 680;
            Assert.Equal((short)680, meter.max);

            // A DCA's membership flags keep max false and are still set.
            var member = new NotifyValue<bool> { Min = false };
            member.max = false;
            member.Value = true;
            Assert.True(member.Value);
        }
    }
}
