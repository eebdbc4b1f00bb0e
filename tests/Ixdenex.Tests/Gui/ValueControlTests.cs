/*
 * Drives the value controls as the user would, then checks both the text they show and the
 * NotifyValue they are bound to. Protected handlers for keys and the mouse are reached by
 * reflection or by small subclasses. The worked values show how clamping to the value's range and
 * each control's scale map input to stored numbers.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.Tests.Gui
{
    public class ValueControlTests
    {
        /// <summary>
        /// Types text into the box inside a MyTextBox and presses Enter on it.
        /// </summary>
        private static string Enter(MyTextBox box, string text)
        {
            // The inner box is where text is typed, and it must be the only TextBox the control
            // holds.
            var inner = box.Controls.OfType<TextBox>().Single();
            inner.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(inner, new object[] { new KeyEventArgs(Keys.Enter) });
            // The text read back after Enter is the control's own reformatting, not what was
            // typed.
            return inner.Text;
        }

        [Fact]
        public void MyTextBoxShowsAndWritesTheValueByItsDecimalOffsetWithinRange()
        {
            // The arguments are minimum, maximum and start value: -2000 shows as -20.0 and -12.5
            // is stored as -1250.
            var threshold = new NotifyValue<int>(-4800, 0, -2000);
            var box = new MyTextBox { DecimalOffset = 1, Value = threshold };
            Assert.Equal("-20.0", box.MyText);

            Assert.Equal("-12.5", Enter(box, "-12.5"));
            Assert.Equal(-1250, threshold.Value);

            // -60 is below the minimum, so it is clamped to -4800 and shown as -48.0.
            Assert.Equal("-48.0", Enter(box, "-60"));
            Assert.Equal(-4800, threshold.Value);

            // Text that is not a number is refused, and the last value stays.
            Assert.Equal("-48.0", Enter(box, "abc"));
            Assert.Equal(-4800, threshold.Value);

            var decay = new NotifyValue<ushort>(1, 1000, 100);
            var ms = new MyTextBox { DecimalOffset = 0, Value = decay };
            Assert.Equal("100", ms.MyText);
            // 1500 is above the maximum of 1000, so it is clamped.
            Assert.Equal("1000", Enter(ms, "1500"));
            Assert.Equal((ushort)1000, decay.Value);
        }

        [Fact]
        public void MyTextBoxTakesANegativeValueTypedOverTheWholeNegativeText()
        {
            var threshold = new NotifyValue<int>(-7200, 0, -30);
            var box = new MyTextBox { DecimalOffset = 1, Value = threshold };
            var inner = box.Controls.OfType<TextBox>().Single();
            // With all the text selected, the minus sign typed first has to be accepted in front
            // of the digits.
            inner.SelectAll();
            foreach (char c in "-40")
            {
                var key = new KeyPressEventArgs(c);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(inner, new object[] { key });
                // Keys the control does not handle are inserted as typing would insert them.
                if (!key.Handled)
                    inner.SelectedText = c.ToString();
            }
            Assert.Equal("-40.0", Enter(box, inner.Text));
            Assert.Equal(-4000, threshold.Value);
        }

        private class Fader : LevelTrackBar
        {
            public void Press(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void LevelTrackBarPlacesTheValueOnItsScaleAndReadsItBackFromTheMouse()
        {
            var gain = new NotifyValue<int>(-7200, 1200, -3600);
            // Four divided points make three equal segments; the start value -3600 is the second
            // point, one segment above the bottom.
            var fader = new Fader { Size = new Size(40, 110), DividedPoints = new[] { -7200, -3600, 0, 1200 }, Value = gain };
            // Button 24x12 by default: 98 px of travel, three equal segments, minimum at the bottom.
            var button = fader.GetButtonRect();
            Assert.Equal(98 - 98 / 3, button.Top);

            // Pressing at half the button's height from the top puts the button at the top, which
            // is the maximum.
            fader.Press(20, 6);
            Assert.Equal(1200, gain.Value);
            // The button's top lands two segments up, at the point 0, allowed within 100 either
            // way.
            fader.Press(20, 98 - 2 * 98 / 3 + 6);
            Assert.InRange(gain.Value, -100, 100);
            // Pressing below the travel clamps to the minimum and puts the button at the bottom.
            fader.Press(20, 104);
            Assert.Equal(-7200, gain.Value);
            Assert.Equal(98, fader.GetButtonRect().Top);
        }

        private class Knob : TurnKnob
        {
            public void Press(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            public void Wheel(int delta) => OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
        }

        [Fact]
        public void TurnKnobTakesTheValueAtTheMouseAngleAndStepsOnTheWheel()
        {
            // Range 0 to 270: left of centre reads 45, the top 135 and the right 225, so each
            // quarter turn is 90.
            var q = new NotifyValue<int>(0, 270, 0);
            var knob = new Knob { Size = new Size(60, 60), IsStepChangeVale = true, StepValue = 5, Value = q };
            knob.Press(30, 0);
            Assert.Equal(135, q.Value);
            knob.Press(60, 30);
            Assert.Equal(225, q.Value);
            knob.Press(0, 30);
            Assert.Equal(45, q.Value);
            // One wheel notch of 120 adds one step of 5.
            knob.Wheel(120);
            Assert.Equal(50, q.Value);

            var freq = new NotifyValue<int>(20, 20000, 1000);
            // With custom steps the wheel moves between list entries, and the top of the knob
            // picks the middle entry.
            var steps = new Knob { Size = new Size(60, 60), IsCustChangeValue = true, Value = freq };
            steps.InitTurnKnob(new[] { 20, 100, 1000, 10000, 20000 });
            steps.Wheel(-120);
            Assert.Equal(100, freq.Value);
            steps.Press(30, 0);
            Assert.Equal(1000, freq.Value);
        }

        [Fact]
        public void DropDownListReplacesTheTextOfALinkWhoseIdIsNotItsLastAttribute()
        {
            // The title attribute comes after id, so the match on the id cannot rely on the id
            // being last.
            var list = new MyDropDownList();
            list.Items.Add("<a id=\"mic\" title=\"t\">old</a> level");
            list.SelectedIndex = 0;
            list.ReplaceInnerText("mic", "new");
            Assert.Equal("<a id=\"mic\" title=\"t\">new</a> level", list.Items[0]);
        }
    }
}
