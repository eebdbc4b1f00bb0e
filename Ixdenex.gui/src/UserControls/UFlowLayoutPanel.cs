/*
 * Lays out child controls in a single row or column and scrolls by whole-control index
 * (BeginShowIndex) rather than by free pixels. UpdatePanelStatus is the central relayout: it
 * places children through UpdateControlsLocation and GetControlLocation, then may centre or shift
 * them, and finally restores the saved begin index. That index becomes a scroll offset through
 * GetContorlWidthIndex, and GetBeginIndex turns an offset back into an index. Children added
 * through AddControl or AdddragControl get recursive mouse hooks that pass press, drag and release
 * to a SmartPanel for slide scrolling. IDragDrop children can also be reordered by drag and drop
 * through SetControlPosition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;
using System.Runtime.InteropServices;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Display order follows the order of the Controls collection, because each child is placed
    /// after the one before it, so reordering the collection reorders what is shown.
    /// </summary>
    public class UFlowLayoutPanel : UserControl
    {
        /// <summary>
        /// Signature of the static AutoLayOutEvent, which is raised with no arguments at the end of
        /// every UpdatePanelStatus that does not return early.
        /// </summary>
        public delegate void AutoLayOut();

        private const int ScrollMolecularConst = 5;

        private const int ScrollDenominatorConst = 4;

        private const int WmVscroll = 277;

        private const int WmHscroll = 276;

        private const int WmCtlcolorscrollbar = 311;

        /// <summary>
        /// Panel that is kept in step on mouse wheel: it gets this panel's scroll position and then
        /// recomputes its own begin index.
        /// </summary>
        private UFlowLayoutPanel _otherUFlowLayoutPanel;

        /// <summary>
        /// Backing field for BeginShowIndex. UpdatePanelStatus and GetBeginIndex write it directly
        /// so that the setter's scrolling and refresh are skipped during their intermediate steps.
        /// </summary>
        private int _beginShowIndex;

        private bool _isShiftSelected;

        private readonly bool _isAddScroll = false;

        /// <summary>
        /// Total extent along the orientation, padding included, rebuilt from zero by each
        /// UpdateControlsLocation call.
        /// </summary>
        private int _controlsWh;

        /// <summary>
        /// Resolved from the first child that raises a mouse event and then reused for every later
        /// event, whichever child sends it.
        /// </summary>
        private SmartPanel _smartPanel;

        /// <summary>
        /// Looked up again from the sender on every left-button press and handed to
        /// SmartPanel_MouseDown.
        /// </summary>
        private UFlowLayoutPanel _uLayoutPanel;

        /// <summary>
        /// True between a qualifying left press and the next mouse-up; move events are forwarded
        /// only while it is set.
        /// </summary>
        private bool _isMouseDown;

        /// <summary>
        /// Set on the first real movement after a press; mouse-up forwards to the SmartPanel only
        /// when this is true, so a plain click does not end a slide.
        /// </summary>
        private bool _isMouseMove;

        /// <summary>
        /// Static, so it is shared by every panel instance. It holds the last screen X seen during
        /// a drag and is reset to -1 by ClearSlideData.
        /// </summary>
        private static int _oldX = -1;

        /// <summary>
        /// Win32 ShowScrollBar; a show value of 0 hides the selected bar or bars of the given
        /// window.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowScrollBar(IntPtr hWnd, int bar, int show);

        public void HideScroll()
        {
            this.AutoScroll = true;
        }

        private void UFlowLayoutPanel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every window message and hides the native scroll bars before the base handling,
        /// so AutoScrollPosition still moves the content while the bars stay hidden.
        /// </summary>
        protected override void WndProc(ref Message mMsg)
        {
            UFlowLayoutPanel.ShowScrollBar(mMsg.HWnd, 3, 0);
            base.WndProc(ref mMsg);
        }

        /// <summary>
        /// Returning the current position stops the base class from scrolling a focused child into
        /// view, so focus changes never break the index-aligned scroll offset.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.AutoScrollPosition;
        }

        /// <summary>
        /// Static, so subscribers hear the relayout of every UFlowLayoutPanel instance, not just
        /// one.
        /// </summary>
        public static event AutoLayOut AutoLayOutEvent;

        /// <summary>
        /// Switches between row and column layout; a real change triggers a full UpdatePanelStatus
        /// and assigning the same value does nothing.
        /// </summary>
        public Orientation OrientationHv
        {
            get {
                return _orientationHv;
            }

            set {
                if (_orientationHv == value) {
                    return;
                }
                _orientationHv = value;
                UpdatePanelStatus();
            }
        }

        public Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        public UFlowLayoutPanel OtherUFlowLayoutPanel
        {
            get {
                return _otherUFlowLayoutPanel;
            }
            set {
                if (_otherUFlowLayoutPanel == value) {
                    return;
                }
                _otherUFlowLayoutPanel = value;
            }
        }

        public bool IsVerticalSlide { get; set; }

        /// <summary>
        /// Area of the most recent drop-indicator line. It is invalidated before a new line is
        /// drawn and when the drag leaves or ends, so only one indicator is ever visible.
        /// </summary>
        private Rectangle RecreDraw { get; set; }

        public bool IsSetCenter
        {
            get {
                return _isSetCenter;
            }
            set {
                if (_isSetCenter == value) {
                    return;
                }
                _isSetCenter = value;
            }
        }

        private Control LastDragEnterControl { get; set; }

        /// <summary>
        /// First control shown. The setter turns the index into a pixel offset, which is the sum of
        /// the extents of all earlier controls. Example: controls 100 wide with margins 3 and 3 and
        /// index 2 give an offset of 212. An out-of-range index gives 0 and scrolls to the start.
        /// The extra Refresh only runs when moving forward.
        /// </summary>
        public int BeginShowIndex
        {
            get {
                return _beginShowIndex;
            }
            set {
                if (_beginShowIndex == value) {
                    return;
                }
                int oldBeginShowIndex = _beginShowIndex;
                _beginShowIndex = value;
                if (OrientationHv == Orientation.Horizontal) {
                    this.AutoScrollPosition = new Point(GetContorlWidthIndex(_beginShowIndex), AutoScrollPosition.Y);
                } else {
                    this.AutoScrollPosition = new Point(AutoScrollPosition.X, GetContorlWidthIndex(_beginShowIndex));
                }
                CheckFirtAndLastControlVisible();
                if (oldBeginShowIndex < _beginShowIndex) {
                    this.Refresh();
                }
            }
        }

        private bool IsAllowDrop { get; set; }

        /// <summary>
        /// When set, UpdatePanelStatus runs the sequential layout a second time instead of centring
        /// or docking the last control.
        /// </summary>
        public bool IsAutoMargin { get; set; }

        /// <summary>
        /// When set, UpdatePanelStatus skips SetLastControlDockRight, so the controls keep the
        /// positions given by the plain layout.
        /// </summary>
        public bool IsHideOutOfRect { get; set; }

        /// <summary>
        /// Sum of every child's extent minus the first child's trailing margin, written by
        /// UpdateControlsLocation.
        /// </summary>
        public int ControlsWidthSum { get; private set; }

        public int ControlsHeightSum { get; private set; }

        /// <summary>
        /// The setter raises IsShiftSelectedChange on every assignment, even when the value does
        /// not change.
        /// </summary>
        public bool IsShiftSelected
        {
            get {
                return _isShiftSelected;
            }
            set {
                _isShiftSelected = value;
                IsShiftSelectedChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Result that IsMouseOnControlSlide returns for ordinary (non-excluded) controls, so it
        /// decides whether pressing on them starts a slide.
        /// </summary>
        public bool IsCompelScale { get; set; }

        public event EventHandler IsShiftSelectedChange;

        public int ScrollDenominator = ScrollDenominatorConst;

        public int ScrollMolecular = ScrollMolecularConst;

        /// <summary>
        /// When false, UpdatePanelStatus returns at once, so callers can make several changes and
        /// relayout once afterwards.
        /// </summary>
        public bool IsAllowUpdate { get; set; } = true;

        public bool IsAllowScale { get; set; } = false;

        private Orientation _orientationHv = Orientation.Horizontal;

        private bool _isSetCenter = true;

        /// <summary>
        /// Smallest margin per side that AutoAdjustMargin gives each control before it shares out
        /// the leftover space.
        /// </summary>
        public int MinMargin { get; set; } = 1;

        /// <summary>
        /// Selects the layout in GetControlLocation: true places each child after its predecessor,
        /// false places visible children by their integer Tag rank.
        /// </summary>
        public bool IsUserOld { get; set; } = true;

        /// <summary>
        /// Snapshot of AutoScrollPosition taken at the start of each GetBeginIndex call.
        /// </summary>
        public Point SlideEndScrollPosition = Point.Empty;

        private Color _borderColor = Color.FromArgb(24, 66, 99);

        /// <summary>
        /// Cursor screen position at the last qualifying press; MouseMove compares against it to
        /// ignore move events that carry no real motion.
        /// </summary>
        private Point _startPoint = Point.Empty;

        private Point _oldEndPoint = new Point(-1, -1);

        /// <summary>
        /// Horizontal scroll value after the last wheel step. When the value stops changing, a
        /// further downward wheel step is refused.
        /// </summary>
        private int _lastRightPanelHorizontalScrollValue = -1;

        /// <summary>
        /// Static, so it affects every panel. While true, IsMouseOnControlSlide treats even
        /// buttons, knobs, pictures and text boxes like ordinary controls.
        /// </summary>
        public static bool IsDrawingPoint = false;

        /// <summary>
        /// Double buffering with all painting in WM_PAINT cuts flicker, because the setters,
        /// OnResize and drag feedback call Refresh often.
        /// </summary>
        public UFlowLayoutPanel()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DoubleBuffered = true;
            this.Name = "UFlowLayoutPanel";
            this.RightToLeft = RightToLeft.No;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hooks the drag events only when the item allows dropping. The item is cast to Control,
        /// so it is expected to be a control. The mouse hooks are added to the whole child tree, so
        /// presses on inner parts also drive sliding.
        /// </summary>
        public void AdddragControl(IDragDrop dragDropData)
        {
            if (dragDropData.IsAllowDrop) {
                dragDropData.PanelDragEnter += control_DragEnter;
                dragDropData.PanelMouseDown += control_MouseDown;
                dragDropData.PanelDragDrop += control_DragDrop;
            }
            Control c = dragDropData as Control;
            // A control that is already hosted is not added again and does not get a second set of
            // mouse hooks.
            if (Controls.Contains(c)) {
                return;
            }
            Controls.Add(c);
            AddChildMouseDown(c);
            c.Refresh();
        }

        /// <summary>
        /// Appends to the end of the collection without positioning it; locations are set only when
        /// UpdatePanelStatus or UpdateControlsLocation runs. Duplicates are ignored.
        /// </summary>
        public void AddControl(Control control)
        {
            if (Controls.Contains(control)) {
                return;
            }
            Controls.Add(control);
            AddChildMouseDown(control);
            control.Refresh();
        }

        /// <summary>
        /// Walks the tree as it exists at call time. A nested UFlowLayoutPanel is not hooked
        /// itself, but its descendants are, so they also report to this outer panel.
        /// </summary>
        private void AddChildMouseDown(Control control)
        {
            if (!(control is UFlowLayoutPanel)) {
                control.MouseDown += OnControlAndChild_MouseDown;
                control.MouseMove += OnControlAndChild_MouseMove;
                control.MouseUp += OnControlAndChild_MouseUp;
                control.MouseEnter += OnControlAndChild_MouseEnter;
            }

            if (control.Controls.Count > 0) {
                foreach (Control c in control.Controls) {
                    AddChildMouseDown(c);
                }
            }
        }

        /// <summary>
        /// Unhooks every level, including nested panels. Removing a handler that was never added
        /// has no effect in .NET, so this is harmless for them.
        /// </summary>
        private void RemoveChildMouseDown(Control control)
        {
            control.MouseDown -= OnControlAndChild_MouseDown;
            control.MouseMove -= OnControlAndChild_MouseMove;
            control.MouseUp -= OnControlAndChild_MouseUp;
            control.MouseEnter -= OnControlAndChild_MouseEnter;

            if (control.Controls.Count > 0) {
                foreach (Control c in control.Controls) {
                    RemoveChildMouseDown(c);
                }
            }
        }

        /// <summary>
        /// Drag handlers are detached through the IDragDrop events when the control has them,
        /// otherwise through the plain control events when dropping is enabled. The mouse hooks are
        /// then removed from the whole tree.
        /// </summary>
        public void RemoveControl(Control control)
        {
            if (control is IDragDrop) {
                IDragDrop drag = control as IDragDrop;
                drag.PanelDragDrop -= control_DragDrop;
                drag.PanelDragEnter -= control_DragEnter;
                drag.PanelMouseDown -= control_MouseDown;
            } else {
                if (IsAllowDrop) {
                    control.DragDrop -= control_DragDrop;
                    control.DragEnter -= control_DragEnter;
                    control.MouseDown -= control_MouseDown;
                }
            }
            Controls.Remove(control);
            RemoveChildMouseDown(control);
        }

        /// <summary>
        /// Steps back one control. At index 0 the setter would not act, so the offset for index 0
        /// is applied directly to snap back to the very start.
        /// </summary>
        public void LeftMove()
        {
            this.SuspendLayout();
            if (BeginShowIndex > 0) {
                BeginShowIndex--;
            } else {
                this.AutoScrollPosition = new Point(GetContorlWidthIndex(_beginShowIndex), AutoScrollPosition.Y);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Advances only while the last child's far edge lies beyond the client area, meaning
        /// content is still hidden. With no children the first test fails, so the last-control
        /// lookup is never reached.
        /// </summary>
        public void RightMove()
        {
            this.SuspendLayout();
            if (BeginShowIndex < Controls.Count && (_orientationHv == Orientation.Horizontal ? Controls[Controls.Count - 1].Right > ClientSize.Width : Controls[Controls.Count - 1].Bottom > ClientSize.Height)) {
                BeginShowIndex++;
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Moves back one page. When the result is 0 the setter may not have scrolled (the value
        /// was unchanged), so the zero offset is applied explicitly.
        /// </summary>
        public void PageUp()
        {
            BeginShowIndex = GetNewBeginIndexUp(BeginShowIndex);

            if (BeginShowIndex == 0) {
                if (OrientationHv == Orientation.Horizontal) {
                    this.AutoScrollPosition = new Point(GetContorlWidthIndex(_beginShowIndex), AutoScrollPosition.Y);
                } else {
                    this.AutoScrollPosition = new Point(AutoScrollPosition.X, GetContorlWidthIndex(_beginShowIndex));
                }
            }
        }

        public void PageDown()
        {
            BeginShowIndex = GetNewBeginIndexDown(BeginShowIndex);
        }

        /// <summary>
        /// Adds up extents from the current index until they reach the viewport size plus the first
        /// child's leading margin; the control that fills the page becomes the new first. Example:
        /// width 300, extents of 106 give 106, 212, 318 ≥ 303, so the result is index 2. The result
        /// is clamped to GetMaxBeginIndex.
        /// </summary>
        private int GetNewBeginIndexDown(int index)
        {
            int controlsWh = 0;
            int newIndex = 0;
            for (int i = index; i < Controls.Count; i++) {
                controlsWh += GetControlWh(Controls[i]);
                newIndex = i;
                if (_orientationHv == Orientation.Horizontal) {
                    if (controlsWh >= Width + Controls[0].Margin.Left) {
                        break;
                    }
                } else {
                    if (controlsWh >= Height + Controls[0].Margin.Top) {
                        break;
                    }
                }
            }
            int maxIndex = GetMaxBeginIndex();
            return newIndex > maxIndex ? maxIndex : newIndex;
        }

        /// <summary>
        /// Walks backwards adding extents. When the page overflows, the index just after the
        /// overflowing control is returned. Example: index 5, extents 106, width 300: controls 4,
        /// 3, 2 sum to 318 ≥ 303, so the result is 3. If the page never fills, the result is 0.
        /// </summary>
        private int GetNewBeginIndexUp(int index)
        {
            int controlsWh = 0;
            int newIndex = 0;
            for (int i = index - 1; i >= 0; i--) {
                controlsWh += GetControlWh(Controls[i]);
                newIndex = i;
                if (_orientationHv == Orientation.Horizontal) {
                    if (controlsWh >= Width + Controls[0].Margin.Left) {
                        newIndex++;
                        break;
                    }
                } else {
                    if (controlsWh >= Height + Controls[0].Margin.Top) {
                        newIndex++;
                        break;
                    }
                }
            }
            return newIndex;
        }

        /// <summary>
        /// Full relayout. Requires at least one child and IsAllowUpdate.
        /// </summary>
        public void UpdatePanelStatus()
        {
            if (Controls.Count == 0 || !IsAllowUpdate) {
                return;
            }

            // Saves the index the user was at. The field is then set to the first visible child,
            // which SetLastControlDockRight and the centring test read.
            int unvisibleCount = _beginShowIndex;
            _beginShowIndex = 0;
            for (int i = 0; i < Controls.Count; i++) {
                if (!Controls[i].Visible) {
                    continue;
                }

                _beginShowIndex = i;
                break;
            }
            // Turned off while children move so that the scroll range is not recalculated from
            // intermediate positions; it is turned back on before the saved index is restored.
            this.AutoScroll = false;
            UpdateControlsLocation();
            // Finds the last visible child; if none are visible, the last child is used.
            Control c = Controls[Controls.Count - 1];
            foreach (Control c2 in Controls) {
                if (c2.Visible) {
                    c = c2;
                }
            }
            if (IsAutoMargin) {
                UpdateControlsLocation();
            } else if (BeginShowIndex == 0 && c.Right + c.Margin.Right + this.Padding.Right < this.Width && IsSetCenter) {
                SetCenterIfShowOver();
            } else {
                if (!IsHideOutOfRect)
                    SetLastControlDockRight();
            }
            this.AutoScroll = true;
            // Restores the saved index through the setter, which scrolls to it. If it equals the
            // first-visible index just written to the field, the setter returns early and does not
            // scroll.
            BeginShowIndex = unvisibleCount;
            CheckFirtAndLastControlVisible();
            AutoLayOutEvent?.Invoke();
        }

        /// <summary>
        /// Closes the gap after the last child by shifting every control from the begin index
        /// onward forward by the free space. It then pulls the control before the begin index in so
        /// that it is only partly shown. Example: gap 40, extent 106, margin 3, padding 0 give an x
        /// of 3 − 66 = −63. This only runs when leading controls are scrolled past.
        /// </summary>
        private void SetLastControlDockRight()
        {
            Control c = Controls[Controls.Count - 1];
            int standbyWidth = 0;
            if (_orientationHv == Orientation.Horizontal) {
                standbyWidth = Width - Padding.Right - c.Right - c.Margin.Right;
            } else {
                standbyWidth = Height - Padding.Bottom - c.Bottom - c.Margin.Bottom;
            }
            if (_beginShowIndex > 0 && standbyWidth > 0) {
                if (_orientationHv == Orientation.Horizontal) {
                    for (int i = Controls.Count - 1; i >= _beginShowIndex; i--) {
                        Controls[i].Location = new Point(Controls[i].Location.X + standbyWidth, Controls[i].Location.Y);
                    }
                } else {
                    for (int i = Controls.Count - 1; i >= _beginShowIndex; i--) {
                        Controls[i].Location = new Point(Controls[i].Location.X, Controls[i].Location.Y + standbyWidth);
                    }
                }
                Control control = Controls[_beginShowIndex - 1];
                if (_orientationHv == Orientation.Horizontal) {
                    control.Location = new Point(Padding.Left + control.Margin.Left - (GetControlWh(control) - standbyWidth), control.Location.Y);
                } else {
                    control.Location = new Point(control.Location.X, Padding.Top + control.Margin.Top - (GetControlWh(control) - standbyWidth));
                }
            }
        }

        /// <summary>
        /// Pixel offset of a control index: the sum of the extents of all earlier children, hidden
        /// ones included. An out-of-range index returns 0.
        /// </summary>
        private int GetContorlWidthIndex(int index)
        {
            int controlsWidth = 0;
            if (index >= 0 && index < Controls.Count) {
                for (int i = 0; i < index; i++) {
                    controlsWidth += GetControlWh(Controls[i]);
                }
            }
            return controlsWidth;
        }

        /// <summary>
        /// Does nothing while the panel has zero width or height. Children must be placed in order,
        /// because GetControlLocation reads the previous child's already updated Right or Bottom.
        /// An integer Tag is passed on as the id for tag-based placement.
        /// </summary>
        public void UpdateControlsLocation()
        {
            if (Width <= 0 || Height <= 0) {
                return;
            }
            _controlsWh = 0;
            if (_orientationHv == Orientation.Horizontal) {
                _controlsWh = Padding.Left + Padding.Right;
            } else {
                _controlsWh = Padding.Top + Padding.Bottom;
            }
            ControlsWidthSum = 0;
            ControlsHeightSum = 0;
            for (int i = 0; i < Controls.Count; i++) {
                _controlsWh += GetControlWh(Controls[i]);
                ControlsWidthSum += GetControlWh(Controls[i]);
                ControlsHeightSum += GetControlWh(Controls[i]);
                int tag = 0;
                if (Controls[i].Tag is int) {
                    tag = (int)Controls[i].Tag;
                }
                Controls[i].Location = GetControlLocation(i, tag);
            }
            // Reads Controls[0], so this method needs at least one child; UpdatePanelStatus
            // ensures that before calling it.
            ControlsWidthSum = ControlsWidthSum - Controls[0].Margin.Right;
            ControlsHeightSum = ControlsHeightSum - Controls[0].Margin.Bottom;
        }

        /// <summary>
        /// Counts how many controls fit with MinMargin on each side, then shares the leftover space
        /// equally among their sides. Example: width 500, padding 0, MinMargin 1, controls 100
        /// wide: four fit (408), so the margin is 1 + 92 / 8 = 12 with integer division. The margin
        /// is applied to every child, including those that did not fit, and each child is then
        /// placed again.
        /// </summary>
        public void AutoAdjustMargin()
        {
            int padding = _orientationHv == Orientation.Horizontal ? Padding.Left + Padding.Right : Padding.Top + Padding.Bottom;
            int ccCount = 0;
            for (int i = 0; i < Controls.Count; i++) {
                int itemWh = _orientationHv == Orientation.Horizontal ? Controls[i].Width + MinMargin * 2 : Controls[i].Height + MinMargin * 2;
                if (padding + itemWh < (_orientationHv == Orientation.Horizontal ? Width : Height)) {
                    padding += itemWh;
                    ccCount++;
                } else {
                    break;
                }
            }
            int margin = MinMargin;
            if (ccCount > 0) {
                margin += ((_orientationHv == Orientation.Horizontal ? Width : Height) - padding) / (ccCount * 2);
            }
            for (int i = 0; i < Controls.Count; i++) {
                Controls[i].Margin = _orientationHv == Orientation.Horizontal ? new Padding(margin, Controls[i].Margin.Top, margin, Controls[i].Margin.Bottom) :
                    new Padding(Controls[i].Margin.Left, margin, Controls[i].Margin.Right, margin);
                int tag = 0;
                if (Controls[i].Tag is int) {
                    tag = (int)Controls[i].Tag;
                }
                Controls[i].Location = GetControlLocation(i, tag);
            }
        }

        /// <summary>
        /// When free space remains after the last visible child and the first control is shown,
        /// every visible child is moved forward by the first control's width, not by half of the
        /// free space.
        /// </summary>
        private void SetCenterIfShowOver()
        {
            if (Controls.Count > 0) {
                Control c = Controls[Controls.Count - 1];
                foreach (Control c2 in Controls) {
                    if (c2.Visible) {
                        c = c2;
                    }
                }
                int standbyWidth = _orientationHv == Orientation.Horizontal ? Width - (c.Right + c.Margin.Right + Padding.Right) : Height - (c.Top + c.Margin.Bottom + Padding.Bottom);
                if (BeginShowIndex == 0 && standbyWidth > 0) {
                    standbyWidth = Controls[0].Width;
                    if (_orientationHv == Orientation.Horizontal) {
                        for (int i = 0; i < Controls.Count; i++) {
                            if (Controls[i].Visible) {
                                Controls[i].Left += standbyWidth;
                            }
                        }
                    } else {
                        for (int j = 0; j < Controls.Count; j++) {
                            if (Controls[j].Visible) {
                                Controls[j].Top += standbyWidth;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sequential position only, independent of IsUserOld. It starts at the leading padding for
        /// index 0 and otherwise follows the previous child's far edge and margin. It reads the
        /// previous child, so the children before it must already be placed.
        /// </summary>
        public Point GetControlLocationB(int showControlIndex)
        {
            int hvWidth = showControlIndex == 0 ? _orientationHv == Orientation.Horizontal ? Padding.Left : Padding.Top :
                _orientationHv == Orientation.Horizontal ? Controls[showControlIndex - 1].Right + Controls[showControlIndex - 1].Margin.Right :
                Controls[showControlIndex - 1].Bottom + Controls[showControlIndex - 1].Margin.Bottom;
            Point location = _orientationHv == Orientation.Horizontal ?
                new Point(hvWidth + Controls[showControlIndex].Margin.Left
                , Padding.Top + Controls[showControlIndex].Margin.Top) :
                new Point(Padding.Left + Controls[showControlIndex].Margin.Left
                , hvWidth + Controls[showControlIndex].Margin.Top);
            return location;
        }

        /// <summary>
        /// In sequential mode the position follows the previous child, exactly as in
        /// GetControlLocationB. In tag mode a hidden child goes to (0,0), and a visible one goes to
        /// (its rank among the visible tags) × (its own width + 4), plus its margin and the centred
        /// start. Example: three visible 100-wide children in a 500 panel give a start of 100, so
        /// rank 2 gives 208 + 3 + 100 = 311.
        /// </summary>
        public Point GetControlLocation(int showControlIndex, int id)
        {
            int hvWidth = 0;
            Point beginPoint = GetBeginPoint();
            if (IsUserOld) {
                hvWidth = showControlIndex == 0 ? _orientationHv == Orientation.Horizontal ? Padding.Left : Padding.Top :
                            _orientationHv == Orientation.Horizontal ? Controls[showControlIndex - 1].Right + Controls[showControlIndex - 1].Margin.Right :
                            Controls[showControlIndex - 1].Bottom + Controls[showControlIndex - 1].Margin.Bottom;
            } else {
                if (!Controls[showControlIndex].Visible) {
                    return new Point(0, 0);
                }
                int hv = 0;
                hv = GetVisiableNum(id) * (Controls[showControlIndex].Width + 4);
                return new Point(hv + Controls[showControlIndex].Margin.Left + beginPoint.X, Padding.Top + Controls[showControlIndex].Margin.Top);
            }
            Point location = _orientationHv == Orientation.Horizontal ?
                new Point(hvWidth + Controls[showControlIndex].Margin.Left
                , Padding.Top + Controls[showControlIndex].Margin.Top) :
                new Point(Padding.Left + Controls[showControlIndex].Margin.Left
                , hvWidth + Controls[showControlIndex].Margin.Top);
            return location;
        }

        /// <summary>
        /// Index of the first visible child, or 0 when none is visible.
        /// </summary>
        private int GetBeginShowIndex()
        {
            int index = 0;
            for (int i = 0; i < Controls.Count; i++) {
                if (Controls[i].Visible) {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Centres the total width of the visible children, without margins, in the panel. When
        /// they do not fit, it starts at the left padding. Only the X is centred and the Y is
        /// always the top padding.
        /// </summary>
        private Point GetBeginPoint()
        {
            int cx = 0;
            for (int i = 0; i < Controls.Count; i++) {
                if (Controls[i].Visible) {
                    cx += Controls[i].Width;
                }
            }
            int x = cx >= Width ? Padding.Left : Padding.Left + (Width - cx) / 2;
            return new Point(x, Padding.Top);
        }

        /// <summary>
        /// Number of visible children whose integer Tag is lower than id. Children with a
        /// non-integer Tag are ignored, and equal tags share the same slot.
        /// </summary>
        private int GetVisiableNum(int id)
        {
            int n = 0;
            for (int i = 0; i < Controls.Count; i++) {
                if (Controls[i].Tag is int) {
                    if ((int)Controls[i].Tag < id) {
                        if (Controls[i].Visible) {
                            n++;
                        }
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Nearest visible index before index. It gives 0 when nothing visible comes before it and
        /// −1 when index is 0.
        /// </summary>
        private int GetLastVisiableIndex(int index)
        {
            int resultIndex = index - 1;
            if (resultIndex >= 0) {
                while (!Controls[resultIndex].Visible) {
                    if (resultIndex > 0) {
                        resultIndex--;
                    } else {
                        break;
                    }
                }
            }
            return resultIndex;
        }

        /// <summary>
        /// Footprint along the current orientation: size plus both margins. Every index-to-pixel
        /// conversion in this class is built on this value.
        /// </summary>
        public int GetControlWh(Control control)
        {
            if (_orientationHv == Orientation.Horizontal) {
                return control.Width + control.Margin.Left + control.Margin.Right;
            } else {
                return control.Height + control.Margin.Top + control.Margin.Bottom;
            }
        }

        /// <summary>
        /// Turns the current scroll offset back into a control index. AutoScrollPosition reads as
        /// negative, hence Math.Abs. The index is the first control whose running extent reaches
        /// the offset. Example: extents 106 and offset −250 give 106, 212, 318 ≥ 250, so index 2.
        /// An offset of 0 keeps index 0.
        /// </summary>
        public void GetBeginIndex()
        {
            Point scrollPoint = AutoScrollPosition;
            SlideEndScrollPosition = AutoScrollPosition;
            int whIndex = 0;
            _beginShowIndex = 0;
            if (_orientationHv == Orientation.Horizontal) {
                for (int i = 0; i < Controls.Count; i++) {
                    if (Math.Abs(scrollPoint.X) > 0) {
                        whIndex += GetControlWh(Controls[i]);
                        if (whIndex >= Math.Abs(scrollPoint.X)) {
                            _beginShowIndex = i;
                            break;
                        }
                    }
                }
            } else {
                for (int i = 0; i < Controls.Count; i++) {
                    if (Math.Abs(scrollPoint.Y) > 0) {
                        whIndex += GetControlWh(Controls[i]);
                        if (whIndex >= Math.Abs(scrollPoint.Y)) {
                            _beginShowIndex = i;
                            break;
                        }
                    }
                }
            }
            int maxBeginIndex = GetMaxBeginIndex();
            // The field already holds the computed index, so the setter only scrolls, snapping to
            // a control boundary, when the clamp changed the value.
            BeginShowIndex = _beginShowIndex > maxBeginIndex ? maxBeginIndex : _beginShowIndex;
            CheckFirtAndLastControlVisible();
        }

        /// <summary>
        /// Largest first index that still fills the view. It walks back from the last child until
        /// the extents exceed the viewport plus the first child's leading margin, then returns the
        /// index after that point. Example: five extents of 106 and width 300 give 106, 212, 318
        /// &gt; 303, so the result is 3. It returns 0 when everything fits or there are no
        /// children.
        /// </summary>
        public int GetMaxBeginIndex()
        {
            int lastBeginIndex = 0;
            int wh = 0;
            for (int i = Controls.Count - 1; i >= 0; i--) {
                lastBeginIndex = i;
                wh += GetControlWh(Controls[i]);
                if (_orientationHv == Orientation.Horizontal) {
                    if (wh > Width + Controls[0].Margin.Left) {
                        lastBeginIndex++;
                        break;
                    }
                } else {
                    if (wh > Height + Controls[0].Margin.Top) {
                        lastBeginIndex++;
                        break;
                    }
                }
            }
            return lastBeginIndex;
        }

        private void CheckFirtAndLastControlVisible()
        {
            this.Refresh();
        }

        /// <summary>
        /// Every resize recalculates the layout and begin index, then repaints.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (_isAddScroll) {
                return;
            }
            this.OnRegionChanged(e);
            UpdatePanelStatus();
            this.Refresh();
        }

        /// <summary>
        /// The border is drawn after the base paint so it sits on top of the background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawDesignModeStyle(e.Graphics);
        }

        public Color mBorderColor
        {
            get {
                return _borderColor;
            }
            set {
                _borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The rectangle is one pixel smaller than the panel so the right and bottom border lines
        /// fall inside the client area.
        /// </summary>
        private void DrawDesignModeStyle(Graphics g)
        {
            Rectangle rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
            g.DrawRectangle(new Pen(mBorderColor, 1f), rectangle);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region 单个拖拽 横向拖拽或纵向拖拽
        /// <summary>
        /// Only direct children count; a grandchild returns false.
        /// </summary>
        private bool IsInOneFlowLayoutPanel(Control control)
        {
            int indexOf = Controls.IndexOf(control);
            if (indexOf == -1) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// A left press starts a Copy drag that carries the pressed control itself as data.
        /// DoDragDrop does not return until the drag ends.
        /// </summary>
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) {
                DoDragDrop(sender as Control, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// The dragged control is read from the first offered data format. The indicator is drawn
        /// only for a different control that belongs to this panel. Otherwise the old indicator is
        /// erased and Effect keeps its default, so the drop is refused.
        /// </summary>
        private void control_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(e.Data.GetFormats()[0])) {
                Control self = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                Control target = sender as Control;
                LastDragEnterControl = target;
                if (target != self && IsInOneFlowLayoutPanel(self)) {
                    e.Effect = DragDropEffects.Copy;
                    ReDrawDargRectanger(self, target);
                } else {
                    this.Invalidate(RecreDraw);
                    this.Update();
                }
            }
        }

        /// <summary>
        /// Dropping on a child moves the dragged control into that child's slot.
        /// </summary>
        private void control_DragDrop(object sender, DragEventArgs e)
        {
            Control soureControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
            Control targetControl = sender as Control;
            SetControlPosition(soureControl, targetControl);
        }

        /// <summary>
        /// The previous indicator is invalidated and painted at once before a line is drawn
        /// straight onto the screen. The line goes before the target when the source comes later in
        /// order, and after it otherwise. The line is not repainted, so the next paint of that area
        /// removes it.
        /// </summary>
        private void ReDrawDargRectanger(Control sourceControl, Control targetControl)
        {
            Pen p = new Pen(Color.Orange);
            Graphics gs = this.CreateGraphics();
            Rectangle reac;
            Point p1;
            Point p2;
            if (_orientationHv == Orientation.Horizontal) {
                if (Controls.IndexOf(sourceControl) > Controls.IndexOf(targetControl)) {
                    p1 = new Point(targetControl.Left - targetControl.Margin.Left, targetControl.Top);
                    p2 = new Point(targetControl.Left - targetControl.Margin.Left, targetControl.Top + targetControl.Height);
                    reac = new Rectangle(targetControl.Left - targetControl.Margin.Left, targetControl.Top, 2, targetControl.Height);
                } else {
                    p1 = new Point(targetControl.Right + targetControl.Margin.Right, targetControl.Top);
                    p2 = new Point(targetControl.Right + targetControl.Margin.Right, targetControl.Top + targetControl.Height);
                    reac = new Rectangle(targetControl.Right + targetControl.Margin.Right, targetControl.Top, 2, targetControl.Height);
                }
            } else {
                if (Controls.IndexOf(sourceControl) > Controls.IndexOf(targetControl)) {
                    p1 = new Point(targetControl.Top - targetControl.Margin.Top, targetControl.Left);
                    p2 = new Point(targetControl.Top - targetControl.Margin.Top, targetControl.Left + targetControl.Width);
                    reac = new Rectangle(targetControl.Top - targetControl.Margin.Top, targetControl.Left, 2, targetControl.Width);
                } else {
                    p1 = new Point(targetControl.Bottom + targetControl.Margin.Bottom, targetControl.Left);
                    p2 = new Point(targetControl.Bottom + targetControl.Margin.Bottom, targetControl.Left + targetControl.Width);
                    reac = new Rectangle(targetControl.Bottom + targetControl.Margin.Bottom, targetControl.Top, 2, targetControl.Width);
                }
            }
            this.Invalidate(RecreDraw);
            this.Update();
            RecreDraw = reac;
            gs.DrawLine(p, p1, p2);
            p.Dispose();
            gs.Dispose();
        }

        /// <summary>
        /// If the target is cut off on the left or right, the view first pages toward it.
        /// </summary>
        public void SetControlPosition(Control sourceControl, Control targetControl)
        {
            int sindex = Controls.IndexOf(sourceControl);
            int tindex = Controls.IndexOf(targetControl);

            if (tindex >= 0 && Controls[tindex].Left < 0) {
                PageUp();
            } else if (tindex >= 0 && Controls[tindex].Right > ClientSize.Width) {
                PageDown();
            }
            if (tindex >= 0 && sindex >= 0) {
                // The tail from the target onward is rebuilt with the source moved to the front.
                // Example: A B C D with D dropped on B gives a tail of [B,C,D] → [B,C,null] →
                // [D,B,C], so the order becomes A D B C. The tail is removed and re-added through
                // AdddragControl, so each item in it is expected to implement IDragDrop.
                if (sindex != tindex && IsInOneFlowLayoutPanel(sourceControl)) {
                    AutoScroll = false;
                    Control[] cs = new Control[Controls.Count - tindex];
                    int newindex = 0;
                    for (int i = 0; i < Controls.Count - tindex; i++) {
                        cs[i] = Controls[i + tindex];
                        if (cs[i] == sourceControl) {
                            cs[i] = null;
                            newindex = i;
                        }
                    }
                    if (cs[0] == null) {
                        cs[0] = sourceControl;
                    } else {
                        for (int i = newindex; i > 0; i--) {
                            cs[i] = cs[i - 1];
                        }
                        cs[0] = sourceControl;
                    }
                    for (int i = 0; i < cs.Length; i++) {
                        RemoveControl(cs[i]);
                    }

                    for (int i = 0; i < cs.Length; i++) {
                        AdddragControl(cs[i] as IDragDrop);
                    }
                    UpdatePanelStatus();
                    this.Invalidate(RecreDraw);
                    this.Update();
                }
            }
        }

        /// <summary>
        /// Used for drags over the panel's background: it hit-tests the cursor to find the child
        /// under it, then reuses the child drag-enter logic for that child.
        /// </summary>
        private void MyFlowLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(e.Data.GetFormats()[0])) {
                Control soureControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                TargetControlIndex(new Point(e.X, e.Y), soureControl);
                if (LastDragEnterControl != null) {
                    control_DragEnter(LastDragEnterControl, e);
                }
            }
        }

        /// <summary>
        /// Leaving the panel erases the last indicator line.
        /// </summary>
        private void MyFlowLayoutPanel_DragLeave(object sender, EventArgs e)
        {
            this.Invalidate(RecreDraw);
            this.Update();
        }

        /// <summary>
        /// A drop on the background acts as a drop on the last child found by hit-testing.
        /// </summary>
        private void MyFlowLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            control_DragDrop(LastDragEnterControl, e);
        }

        /// <summary>
        /// Builds one hit rectangle for every child except the dragged one, which gives count − 1
        /// entries. Slots before the source are widened left by their margins, and slots after it
        /// start at their location. Any hit at or after the source's slot maps to i + 1, which
        /// skips the source. The point arrives in screen coordinates and is converted with
        /// PointToClient. When nothing is hit, the last target is kept.
        /// </summary>
        private void TargetControlIndex(Point point, Control sourceControl)
        {
            if (IsInOneFlowLayoutPanel(sourceControl)) {
                int indexOf = Controls.IndexOf(sourceControl);
                int count = Controls.Count;
                Rectangle[] recs = new Rectangle[count - 1];
                for (int i = 0; i < indexOf; i++) {
                    if (i == 0) {
                        recs[i] = new Rectangle(Controls[i].Location.X - Controls[i].Margin.Left,
                            Controls[i].Location.Y - Margin.Top,
                            Controls[i].ClientRectangle.Width + Controls[i].Margin.Left,
                            Controls[i].ClientRectangle.Height + Margin.Top + Margin.Bottom);
                    } else {
                        recs[i] = new Rectangle(Controls[i].Location.X - Controls[i].Margin.Left - Controls[i].Margin.Right,
                            Controls[i].Location.Y - Margin.Top,
                            Controls[i].ClientRectangle.Width + Controls[i].Margin.Left + Controls[i].Margin.Right,
                            Controls[i].ClientRectangle.Height + Margin.Top + Margin.Bottom);
                    }
                }
                for (int i = indexOf + 1; i < count; i++) {
                    if (i == count - 1) {
                        recs[i - 1] = new Rectangle(Controls[i].Location.X,
                            Controls[i].Location.Y,
                            Controls[i].ClientRectangle.Width + Controls[i].Margin.Right,
                            Controls[i].ClientRectangle.Height + Margin.Top + Margin.Bottom);
                    } else {
                        recs[i - 1] = new Rectangle(Controls[i].Location.X,
                            Controls[i].Location.Y,
                            Controls[i].ClientRectangle.Width + Controls[i].Margin.Left + Controls[i].Margin.Right,
                            Controls[i].ClientRectangle.Height + Margin.Top + Margin.Bottom);
                    }
                }

                for (int i = 0; i < recs.Length; i++) {
                    if (recs[i].Contains(PointToClient(point))) {
                        if (i < indexOf) {
                            LastDragEnterControl = Controls[i];
                            break;
                        } else {
                            LastDragEnterControl = Controls[i + 1];
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Presses on a LevelTrackBar button, presses on controls that IsMouseOnControlSlide
        /// rejects and non-left presses are all ignored. Otherwise the panel takes focus, records
        /// the screen start point and forwards the press to the SmartPanel with the layout panel
        /// found for the sender.
        /// </summary>
        public void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            Control o = sender as Control;
            if (o is LevelTrackBar && (o as LevelTrackBar).GetButtonRect().Contains(e.Location)) {
                return;
            }

            if (o is LevelTrackBar) {
                if ((o as LevelTrackBar).IsOnButtonLocation) {
                    return;
                }
            }

            if (!IsMouseOnControlSlide(o)) {
                return;
            }

            if (!(e.Button == MouseButtons.Left)) {
                return;
            }

            this.Focus();
            _isMouseDown = true;
            _startPoint = Cursor.Position;
            _smartPanel = _smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : _smartPanel;
            _uLayoutPanel = SmartPanel.GetUFlowLayoutPanel(sender as Control);
            _smartPanel?.SmartPanel_MouseDown(_uLayoutPanel, e);
        }

        /// <summary>
        /// The cursor shape is updated on every move. A move is forwarded only after a qualifying
        /// press and a real change in cursor position, because move events can fire without motion.
        /// </summary>
        public void OnControlAndChild_MouseMove(object sender, MouseEventArgs e)
        {
            SetCursor(sender);
            if (_isMouseDown && _startPoint != Cursor.Position) {
                _oldX = Cursor.Position.X;
                _isMouseMove = true;
                _smartPanel = _smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : _smartPanel;
                _smartPanel?.SmartPanel_MouseMove(this, e);
            }
        }
        /// <summary>
        /// The slide end is forwarded only if movement happened. The slide state is cleared on
        /// every release.
        /// </summary>
        public void OnControlAndChild_MouseUp(object sender, MouseEventArgs e)
        {
            if (_isMouseMove) {
                _smartPanel = _smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : _smartPanel;
                _smartPanel?.SmartPanel_MouseUp(this, e);
            }
            ClearSlideData();
        }

        private void ClearSlideData()
        {
            _isMouseMove = false;
            _isMouseDown = false;
            _oldX = -1;
        }

        public void OnControlAndChild_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the hand cursor only over slideable content while a scroll range is active. A
        /// LevelTrackBar whose button rectangle is flagged keeps the default cursor.
        /// </summary>
        private void SetCursor(object sender)
        {
            Control c = sender as Control;
            if (c != null) {
                if (IsMouseOnControlSlide(c) && (this.VerticalScroll.Visible || this.HorizontalScroll.Visible)) {
                    if (c is LevelTrackBar && (c as LevelTrackBar).IsButtonRec) {
                        this.Cursor = Cursors.Default;
                    } else {
                        this.Cursor = Cursors.Hand;
                    }

                } else {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Wheel events within 10 ms of the last wheel tick recorded by Win32 are dropped. The
        /// vertical case does nothing here.
        /// </summary>
        private void UFlowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Environment.TickCount - Win32.LastWheelTick < 10) {
                return;
            }

            if (this.VerticalScroll.Visible && _orientationHv == Orientation.Vertical) {
            } else if (this.HorizontalScroll.Visible && _orientationHv == Orientation.Horizontal) {
                // A step is refused when the view is already at 0 and the wheel turns up, or when
                // the value has not changed since the last step and the wheel turns down.
                bool re = (this.HorizontalScroll.Visible && ((this.HorizontalScroll.Value == 0 && e.Delta > 0) ||
                    this.HorizontalScroll.Value == _lastRightPanelHorizontalScrollValue && e.Delta < 0));
                if (!re) {
                    HorizontalScroll.Value += 10;
                    _lastRightPanelHorizontalScrollValue = HorizontalScroll.Value;
                    this.Refresh();
                }
                _smartPanel = _smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : _smartPanel;
                _smartPanel?.SmartPanel_MouseWheel(this, e);
            }
            // The begin index is recalculated from the new offset. The paired panel gets the X
            // negated, because the getter returns a negative value and the setter takes a positive
            // one; Y is passed on unchanged.
            GetBeginIndex();
            if (_otherUFlowLayoutPanel != null) {
                _otherUFlowLayoutPanel.AutoScrollPosition = new Point(-this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
                _otherUFlowLayoutPanel.GetBeginIndex();
            }
        }

        /// <summary>
        /// Null controls and buttons, turn knobs, picture boxes and text boxes return true. Any
        /// other control, or any control while IsDrawingPoint is set, returns IsCompelScale.
        /// </summary>
        private bool IsMouseOnControlSlide(Control c)
        {
            if ((c != null && !(c is ButtonBase) && !(c is TurnKnob) && !(c is PictureBox) && !(c is TextBox)) || IsDrawingPoint) {
                if (IsCompelScale) {
                    return true;
                }
                else {
                    return false;
                }
            }
            return true;
        }
    }
}
