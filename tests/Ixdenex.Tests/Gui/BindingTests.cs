/*
 * Tests the GUI binding helpers. NotifyValueBinding links two NotifyValues directly or through
 * converters, and links radio buttons to one value. SelectedBinding keeps selections within named
 * groups. NotifyValue is built as (minimum, maximum, value). SelectedBinding holds its groups
 * statically, so the selection test unbinds both groups in finally.
 */
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.Tests.Gui
{
    public class BindingTests
    {
        [Fact]
        public void TwoWayBindingCopiesTheTargetFirstAndThenFollowsEitherSide()
        {
            var target = new NotifyValue<int>(0, 100, 40);
            var source = new NotifyValue<int>(0, 100, 0);
            NotifyValueBinding.BindingValue(target, source, BindingMode.TwoWay);
            // Binding first copies the target into the source, so the source takes 40.
            Assert.Equal(40, source.Value);
            source.Value = 70;
            Assert.Equal(70, target.Value);
            target.Value = 10;
            Assert.Equal(10, source.Value);
            // UnBindingValue returns true for a binding that existed; after it, changes to the
            // source no longer reach the target.
            Assert.True(NotifyValueBinding.UnBindingValue(target, source, BindingMode.TwoWay));
            source.Value = 90;
            Assert.Equal(10, target.Value);

            // Converting link: the source holds tenths of the target.
            var db = new NotifyValue<int>(-100, 100, 5);
            var tenths = new NotifyValue<int>(-1000, 1000, 0);
            // The first converter makes the target from the source and the second makes the source
            // from the target: 5 becomes 50, and -300 becomes -30.
            NotifyValueBinding.BindingValue<int, int>(db, tenths, (t, s) => s / 10, (t, s) => t * 10);
            Assert.Equal(50, tenths.Value);
            tenths.Value = -300;
            Assert.Equal(-30, db.Value);
        }

        [Fact]
        public void RadioButtonsBoundToOneValueCheckTheOneWithItsValue()
        {
            var index = new NotifyValue<int>(0, 8, 1);
            var one = new RadioCheckButton { DesiredValue = 1 };
            var two = new RadioCheckButton { DesiredValue = 2 };
            // one starts checked because its DesiredValue 1 equals the index value.
            index.BindingRadio(one, two);
            Assert.True(one.Checked);
            Assert.False(two.Checked);
            two.Checked = true;
            // Checking two writes 2 into the index, and the index change unchecks one.
            Assert.Equal(2, index.Value);
            Assert.False(one.Checked);
            NotifyValueBinding.UnBindingRadio(index, one, two);
        }

        /// <summary>
        /// A minimal ISelectedable. The setter ignores a value it already has or one set while
        /// CanSelected is false; otherwise it stores the value and raises SelectedChanged carrying
        /// IsMultiple.
        /// </summary>
        private class Item : ISelectedable
        {
            private bool _isSelected;
            public bool CanSelected { get; set; }
            public bool IsMultiple { get; set; }
            public event SelectedChangedEventHandler SelectedChanged;

            public bool IsSelected
            {
                get => _isSelected;
                set
                {
                    if (value == _isSelected || !CanSelected) return;
                    _isSelected = value;
                    SelectedChanged?.Invoke(this, new SelectedChangedEventArgs(IsMultiple));
                }
            }
        }

        [Fact]
        public void SelectionIsSingleInAGroupUnlessMultipleAndAnotherGroupRestoresTheLast()
        {
            var a1 = new Item();
            var a2 = new Item();
            var b1 = new Item();
            SelectedBinding.Binding("a", a1, a2);
            SelectedBinding.Binding("b", b1);
            try
            {
                a1.IsSelected = true;
                // Selecting a2 clears a1, because a group allows a single selection.
                a2.IsSelected = true;
                Assert.False(a1.IsSelected);
                Assert.Equal("a", SelectedBinding.CurrentGroupName);

                a1.IsMultiple = true;
                // Because a1 is multiple, selecting it keeps a2 selected, and both are in
                // SelectedList.
                a1.IsSelected = true;
                Assert.True(a2.IsSelected);
                Assert.Equal(2, SelectedBinding.SelectedList.Count);

                // Selecting in group b clears everything selected in group a.
                b1.IsSelected = true;
                Assert.False(a1.IsSelected);
                Assert.False(a2.IsSelected);
                Assert.Equal("b", SelectedBinding.CurrentGroupName);

                // Reverting restores a's last selection, both items, and clears b.
                SelectedBinding.RevertLastSelectedGroup("a");
                Assert.True(a1.IsSelected && a2.IsSelected);
                Assert.False(b1.IsSelected);
            }
            finally
            {
                // Both groups are unbound even on failure, which must leave SelectedList empty.
                SelectedBinding.UnBinding("a");
                SelectedBinding.UnBinding("b");
            }
            Assert.Empty(SelectedBinding.SelectedList);
        }
    }
}
