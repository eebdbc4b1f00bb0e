/*
 * Draws a clickable routing matrix in which every known device appears once as a receiver row and
 * once as a transmitter column. DanteRouteControl keeps a square grid of RouteControl cells,
 * indexed [receiver][transmitter] in the order of its devices collection, together with one row
 * header and one column header per device. A one-second timer polls Network, adds or removes
 * devices, refreshes channel names and reloads each cell's connection flags. OnRender lays out the
 * cells and headers and stores their rectangles, and mouse clicks hit-test those stored
 * rectangles. A click toggles expansion or subscribes and unsubscribes a channel pair. Drawing and
 * clicks therefore depend on the last render having placed every cell.
 */
namespace DanteUi
{
    using DanteDll;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;

    /// <summary>
    /// WPF control that paints the whole matrix itself in OnRender. Its size comes from the drawn
    /// content and is never measured.
    /// </summary>
    public class DanteRouteControl : System.Windows.Controls.Control
    {
        /// <summary>
        /// Polls the network; see UpdateNetwork.
        /// </summary>
        private readonly DispatcherTimer timer_;
        /// <summary>
        /// wpadding and hpadding are the extra gaps between neighbouring device columns and rows.
        /// lpadding is the gap between channel boxes, so one channel stride is len + lpadding = 15
        /// px.
        /// </summary>
        private readonly int wpadding = 4;
        private readonly int hpadding = 4;
        private readonly int lpadding = 1;
        /// <summary>
        /// Gap between the 200 px name strips and the grid, so cells start at namelen + padding =
        /// 225 px on both axes.
        /// </summary>
        private readonly int padding = 25;
        /// <summary>
        /// Offset of channel-name text from its box.
        /// </summary>
        private readonly int testPadding = 10;
        /// <summary>
        /// _curPoint is the last click position. _movePoint is the last pointer position, which
        /// every draw pass reads to paint hover highlights.
        /// </summary>
        private Point _curPoint, _movePoint;
        private readonly int fontSize = 10;
        /// <summary>
        /// Side length of every toggle, channel and check box, in pixels.
        /// </summary>
        private const int len = 14;
        /// <summary>
        /// Length of a device or channel name strip: its width for rows and its height for rotated
        /// column labels.
        /// </summary>
        private const int namelen = 200;
        /// <summary>
        /// Extent of the drawn content, recomputed from the last cell in DrawRoute and applied by
        /// SetSize.
        /// </summary>
        private int contentWidth = 0;
        private int contentHeight = 0;
        private ObservableCollection<Device> devices = new ObservableCollection<Device>();
        private Network network_ = new Network(20, 20);
        /// <summary>
        /// Outer index is the receiver (row) and inner index is the transmitter (column). Both
        /// follow the index of the device in devices, so the grid stays square.
        /// </summary>
        private List<List<RouteControl>> routeControls = new List<List<RouteControl>>();
        /// <summary>
        /// Row headers (receivers) and column headers (transmitters), one per device at the same
        /// index as in devices.
        /// </summary>
        private List<UserControl1.DeviceControl> rDeviceControls = new List<UserControl1.DeviceControl>();
        private List<UserControl1.DeviceControl> tDeviceControls = new List<UserControl1.DeviceControl>();
        private readonly Pen pen = new Pen(new SolidColorBrush(Color.FromArgb(255, 180, 180, 180)), 1),
            blackPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 20, 20, 20)), 1),
            redPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)), 1);
        private readonly Brush brush = new SolidColorBrush(Color.FromArgb(255, 133, 133, 133)), fbrush = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0))
            , backBrush = new SolidColorBrush(Color.FromArgb(255, 204, 221, 240)), overBrush = new SolidColorBrush(Color.FromArgb(255, 125, 147, 173));
        private readonly ImageSource checkImage = null;
        static DanteRouteControl()
        {
            // Makes WPF look up the default style keyed on this type rather than on Control.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DanteRouteControl), new FrameworkPropertyMetadata(typeof(DanteRouteControl)));
        }

        public DanteRouteControl()
        {
            // Check mark drawn on connected channel pairs, loaded from Images\greencheck.png under
            // the application base folder.
            checkImage = new BitmapImage(new System.Uri(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Images\\greencheck.png", System.UriKind.Absolute));

            // This handler keeps routeControls and both header lists in step with every Add or
            // Remove on devices.
            devices.CollectionChanged += Devices_CollectionChanged;
            MouseDown += DanteRouteControl_MouseDown;
            MouseMove += DanteRouteControl_MouseMove;
            // This constructor overload starts the timer, which calls UpdateNetwork about once a
            // second on this control's dispatcher.
            timer_ = new DispatcherTimer(new TimeSpan(0, 0, 1), DispatcherPriority.Background, UpdateNetwork, this.Dispatcher);
        }

        private void DanteRouteControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Storing the position and redrawing lets the row and column under the pointer be
            // highlighted on every move.
            _movePoint = e.GetPosition(this);
            this.InvalidateVisual();
        }

        public ObservableCollection<Device> Devices { get => devices; set => devices = value; }

        /// <summary>
        /// Runs each tick: the device list is synced first, then names are refreshed, then
        /// connections. The connection flags are only reloaded when RetrieveConnects returns true.
        /// </summary>
        private void UpdateNetwork(object sender, EventArgs e)
        {
            if (network_.RetrieveDevices())
            {
            }

            ObservableCollection<Device> newDevice, oldDevice;
            // Network and local devices are matched by GetName, so two devices with the same name
            // count as one.
            WpfUtil.UpdateTo(network_.Devices, devices, out newDevice, out oldDevice, (Device s, Device d) =>
            { return s.GetName() == d.GetName(); });

            // Removals run before additions, because the Add handler assumes the newest device
            // sits at the end of devices.
            foreach (var o in oldDevice)
                DelDevice(o);

            foreach (var n in newDevice)
            {
                // Each add appends to devices and raises Devices_CollectionChanged, which adds a
                // column to every row and then a new row.
                AddDevice(n);
            }

            // Called every tick, even when no device changed.
            UpdateChnName();
            if (network_.RetrieveConnects())
                SetConnects();
        }

        /// <summary>
        /// Re-queries the connection state of every channel pair in every cell and redraws. This is
        /// the only place a subscribe or unsubscribe click becomes visible as a check mark.
        /// </summary>
        private void SetConnects()
        {
            for (int j = 0; j < routeControls.Count; j++)
            {
                for (int i = 0; i < routeControls[j].Count; i++)
                {
                    routeControls[j][i].UpdateConnect();
                }
            }

            this.InvalidateVisual();
        }

        /// <summary>
        /// Asks each device and both header lists to refresh their channel names. The headers are
        /// what DrawDevices prints.
        /// </summary>
        private void UpdateChnName()
        {
            foreach (var dev in devices)
            {
                dev.UpdateName();
            }

            foreach (var dev in rDeviceControls)
            {
                dev.UpdateName();
            }

            foreach (var dev in tDeviceControls)
            {
                dev.UpdateName();
            }
        }

        private void AddDevice(Device device)
        {
            // Skipping null keeps the collection handler from building cells for a missing device.
            if (device == null)
                return;

            devices.Add(device);
        }

        /// <summary>
        /// Returns true whether or not the device was in the list. Only an actual removal raises
        /// the handler.
        /// </summary>
        private bool DelDevice(Device device)
        {
            devices.Remove(device);
            return true;
        }

        /// <summary>
        /// Hit-tests in fixed order: cell toggle boxes, then channel areas of expanded cells, then
        /// row headers, then column headers. The first hit handles the click and returns. The
        /// rectangles come from the last render.
        /// </summary>
        private void DanteRouteControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _curPoint = e.GetPosition(this);
            for (int j = 0; j < routeControls.Count; j++)
            {
                for (int i = 0; i < routeControls[j].Count; i++)
                {
                    // MainRect lies at the same corner as RouteRect and, when the cell is not
                    // fully expanded, covers the same area. It is tested first, so the RouteRect
                    // branch below only fires for a fully expanded cell.
                    if (routeControls[j][i].MainRect.Contains(_curPoint))
                    {
                        // If both flags agree they are flipped together: (false,false) becomes
                        // (true,true) and (true,true) becomes (false,false). A half-open cell such
                        // as (true,false) always becomes fully open.
                        if (routeControls[j][i].IsVtlExpand && routeControls[j][i].IsHtlExpand || !routeControls[j][i].IsVtlExpand && !routeControls[j][i].IsHtlExpand)
                        {
                            routeControls[j][i].IsHtlExpand = !routeControls[j][i].IsHtlExpand;
                            routeControls[j][i].IsVtlExpand = !routeControls[j][i].IsVtlExpand;

                        }
                        else
                        {
                            routeControls[j][i].IsHtlExpand = true;
                            routeControls[j][i].IsVtlExpand = true;

                        }

                        var list = new List<RouteControl>() { routeControls[j][i] };
                        // rowAlone is true when no other cell in row j is fully expanded. colAlone
                        // does the same for column i. Only then is this cell allowed to drive the
                        // whole row or column.
                        var rowAlone = false == routeControls[j].Except(list).Any(d => d.IsVtlExpand && d.IsHtlExpand);
                        var colAlone = false == routeControls.Select(c => c[i]).Except(list).Any(d => d.IsVtlExpand && d.IsHtlExpand);

                        if (rowAlone) // hor
                        {
                            // The row header follows this cell, and every cell in the row takes
                            // its IsVtlExpand. Opening one cell therefore gives the whole row its
                            // channel height.
                            rDeviceControls[j].IsExpand = routeControls[j][i].IsVtlExpand;
                            for (int k = 0; k < routeControls[j].Count; k++)
                            {
                                routeControls[j][k].IsVtlExpand = routeControls[j][i].IsVtlExpand;
                            }
                        }

                        if (colAlone) // ver
                        {
                            tDeviceControls[i].IsExpand = routeControls[j][i].IsHtlExpand;
                            // Iterates rows using the row length as the count, which relies on the
                            // grid being square.
                            for (int k = 0; k < routeControls[j].Count; k++)
                            {
                                routeControls[k][i].IsHtlExpand = routeControls[j][i].IsHtlExpand;
                            }
                        }

                        this.InvalidateVisual();
                        return;
                    }

                    // 点击连线
                    if (routeControls[j][i].RouteRect.Contains(_curPoint))
                    {
                        // The first row and column of an expanded cell are its header, so one
                        // stride is subtracted. With a stride of 15, a click 40 px below the top
                        // gives 40 / 15 = 2, minus 1 = receiver channel index 1. A click in the
                        // header strip gives -1 and one on the far border gives the channel
                        // count; both are ignored.
                        var rxChn = (int)(_curPoint.Y - routeControls[j][i].RouteRect.Y) / (len + lpadding) - 1;
                        var txChn = (int)(_curPoint.X - routeControls[j][i].RouteRect.X) / (len + lpadding) - 1;
                        // Clicks on the header strip, the far border or outside the channel range
                        // are ignored, but the control still redraws.
                        if (rxChn >= 0 && txChn >= 0 && rxChn < routeControls[j][i].RowNum && txChn < routeControls[j][i].ColNum)
                        {
                            // ConnectBases and IsConnects share the [receiver channel][transmitter
                            // channel] indexing that RouteControl builds.
                            var cb = routeControls[j][i].ConnectBases[rxChn][txChn];
                            // Cells pairing a device with itself are not routable; clicks there do
                            // nothing.
                            if (routeControls[j][i].IsSameDevice == false)
                            {
                                // The local flag only decides between subscribe and unsubscribe.
                                // It is not changed here, so the check mark appears once
                                // SetConnects reloads it on a later tick.
                                if (routeControls[j][i].IsConnects[rxChn][txChn] == true)
                                {
                                    network_.Unsubscribe(cb);
                                }
                                else
                                {
                                    // The transmitter channel is passed by the name shown in the
                                    // column header at index txChn.
                                    network_.CNetwork.Subscribe(cb.dst, cb.dstChId, cb.src, tDeviceControls[i].ChnNames[txChn]);
                                }
                            }
                        }

                        this.InvalidateVisual();
                        return;
                    }
                }
            }

            // Clicking a row header toggles it and sets IsVtlExpand on every cell in that row,
            // opening or closing its receiver channels.
            for (int i = 0; i < rDeviceControls.Count; i++)
            {
                if (rDeviceControls[i].MainRect.Contains(_curPoint))
                {
                    rDeviceControls[i].IsExpand = !rDeviceControls[i].IsExpand;
                    for (int j = 0; j < routeControls[i].Count; j++)
                    {
                        routeControls[i][j].IsVtlExpand = rDeviceControls[i].IsExpand;
                    }
                    this.InvalidateVisual();
                    return;
                }
            }

            // Clicking a column header toggles it and sets IsHtlExpand on every cell in that
            // column. The loop bound is the length of row i, which equals the row count only
            // because the grid is square.
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].MainRect.Contains(_curPoint))
                {
                    tDeviceControls[i].IsExpand = !tDeviceControls[i].IsExpand;

                    for (int j = 0; j < routeControls[i].Count; j++)
                    {
                        routeControls[j][i].IsHtlExpand = tDeviceControls[i].IsExpand;
                    }
                    this.InvalidateVisual();
                    return;
                }
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            DrawRouteControl(drawingContext);
        }

        /// <summary>
        /// Half-open range test on one axis only, so a hover highlight covers a full row or column
        /// strip. For X 225 and width 14, 225 is inside and 239 is not.
        /// </summary>
        private bool IsContain(Rect rect, bool isX, double val)
        {
            if (isX)
            {
                return val >= rect.X && val < rect.X + rect.Width;
            }
            else
            {
                return val >= rect.Y && val < rect.Y + rect.Height;
            }
        }

        /// <summary>
        /// Places each cell, saves its RouteRect and MainRect for hit-testing, draws hover
        /// highlights, check marks and toggle glyphs, and finally resizes the control from the last
        /// cell.
        /// </summary>
        private void DrawRoute(DrawingContext drawingContext)
        {
            var rstart = namelen + padding;
            var cstart = namelen + padding;
            // slen is the extra width from expanded columns to the left within the current row.
            // slens is the extra height from expanded rows above.
            var slen = 0;
            var slens = 0;

            for (int j = 0; j < routeControls.Count; j++)
            {
                slen = 0;
                for (int i = 0; i < routeControls[j].Count; i++)
                {
                    // A fully expanded cell is one header box plus one box per channel on each
                    // axis. For 2 transmitter channels that is 3 × 15 = 45 px wide; otherwise the
                    // cell is a single 14 px box.
                    var colbase = routeControls[j][i].IsVtlExpand && routeControls[j][i].IsHtlExpand ? (routeControls[j][i].ColNum + 1) * (len + lpadding) : len;
                    var rowbase = routeControls[j][i].IsVtlExpand && routeControls[j][i].IsHtlExpand ? (routeControls[j][i].RowNum + 1) * (len + lpadding) : len;

                    // Example: if column 0 has an IsHtlExpand cell with 2 channels, slen is 30
                    // after it, so column 1 starts at 225 + 15 + 30 + 4 = 274.
                    var x = rstart + i * (len + lpadding) + slen + wpadding * i;
                    var y = cstart + j * (len + lpadding) + slens + hpadding * j;
                    var rrect = new Rect(x, y, colbase, rowbase);
                    var mrect = new Rect(x, y, len, len);

                    var colExpanded = false;
                    var rowExpanded = false;

                    // A column widens everywhere once any of its cells has IsHtlExpand, which
                    // keeps columns aligned across rows. slen is bumped after x is used, so only
                    // later columns shift.
                    if (routeControls.Select(c => c[i]).Any(c => c.IsHtlExpand))
                    {
                        slen += routeControls[j][i].ColNum * (len + lpadding);
                        colExpanded = true;
                    }
                    // Likewise a row counts as expanded when any of its cells has IsVtlExpand. Its
                    // height is added to slens after the row is finished.
                    if (routeControls[j].Exists(d => d.IsVtlExpand))
                    {
                        rowExpanded = true;
                    }

                    // These rectangles are the only geometry MouseDown uses, so hit-testing
                    // reflects the most recent render.
                    routeControls[j][i].RouteRect = rrect;
                    routeControls[j][i].MainRect = mrect;
                    drawingContext.DrawRectangle(null, pen, rrect);

                    // With nothing open in the cell, its row or its column, the single box is
                    // highlighted when the pointer is in the same column or row strip. This forms
                    // a crosshair over collapsed cells.
                    if (routeControls[j][i].IsHtlExpand == false && routeControls[j][i].IsVtlExpand == false && colExpanded == false && rowExpanded == false)
                    {
                        if (IsContain(mrect, true, _movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush, null, mrect);
                        }
                        if (IsContain(mrect, false, _movePoint.Y))
                        {
                            drawingContext.DrawRectangle(overBrush, null, mrect);
                        }
                    }
                    else if (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand || colExpanded && rowExpanded)
                    {
                        // When both the column and the row are open, the full channel grid is used
                        // as the hover area, even if this cell is not itself fully expanded. The
                        // pointer's column and row of boxes are then highlighted.
                        var drect = colExpanded && rowExpanded ? new Rect(x, y, (routeControls[j][i].ColNum + 1) * (len + lpadding), (routeControls[j][i].RowNum + 1) * (len + lpadding)) : rrect;
                        if (IsContain(drect, true, _movePoint.X))
                        {
                            var xtmp = (int)(_movePoint.X - drect.X) / (len + lpadding);

                            for (int k = 0; k < routeControls[j][i].RowNum + 1; k++)
                            {
                                var tmprect = new Rect(drect.X + (len + lpadding) * xtmp, drect.Y + (len + lpadding) * k, len, len);
                                drawingContext.DrawRectangle(overBrush, null, tmprect);
                            }
                        }
                        if (IsContain(drect, false, _movePoint.Y))
                        {
                            var ytmp = (int)(_movePoint.Y - drect.Y) / (len + lpadding);

                            for (int k = 0; k < routeControls[j][i].ColNum + 1; k++)
                            {
                                var tmprect = new Rect(drect.X + (len + lpadding) * k, drect.Y + (len + lpadding) * ytmp, len, len);
                                drawingContext.DrawRectangle(overBrush, null, tmprect);
                            }
                        }
                    }
                    else if (routeControls[j][i].IsHtlExpand && !routeControls[j][i].IsVtlExpand)
                    {
                        // When only columns are open, the hover area is one box tall and spans the
                        // header plus every transmitter channel.
                        var drect = new Rect(x, y, (routeControls[j][i].ColNum + 1) * (len + lpadding), len);
                        if (IsContain(drect, false, _movePoint.Y))
                        {
                            for (int k = 0; k < routeControls[j][i].ColNum + 1; k++)
                            {
                                var tmprect = new Rect(drect.X + (len + lpadding) * k, drect.Y, len, len);
                                drawingContext.DrawRectangle(overBrush, null, tmprect);
                            }
                        }

                        if (IsContain(drect, true, _movePoint.X))
                        {
                            // Index of the box under the pointer, measured from the cell's left
                            // edge in 15 px steps.
                            var xtmp = (int)(_movePoint.X - rrect.X) / (len + lpadding);
                            var tmprect = new Rect(drect.X + (len + lpadding) * xtmp, drect.Y, len, len);

                            drawingContext.DrawRectangle(overBrush, null, tmprect);
                        }
                    }
                    else if (!routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        // When only rows are open, the hover area is one box wide and spans the
                        // header plus every receiver channel.
                        var drect = new Rect(x, y, len, (routeControls[j][i].RowNum + 1) * (len + lpadding));
                        if (IsContain(drect, true, _movePoint.X))
                        {
                            for (int k = 0; k < routeControls[j][i].RowNum + 1; k++)
                            {
                                var tmprect = new Rect(drect.X, drect.Y + (len + lpadding) * k, len, len);
                                drawingContext.DrawRectangle(overBrush, null, tmprect);
                            }
                        }

                        if (IsContain(drect, false, _movePoint.Y))
                        {
                            var ytmp = (int)(_movePoint.Y - rrect.Y) / (len + lpadding);
                            var tmprect = new Rect(drect.X, drect.Y + (len + lpadding) * ytmp, len, len);

                            drawingContext.DrawRectangle(overBrush, null, tmprect);
                        }
                    }

                    // 对应设备连接状态
                    if (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                        for (int k = 0; k < routeControls[j][i].IsConnects.Count; k++)
                        {
                            // Box (k, g) sits one stride right of and below the header, at
                            // receiver channel k and transmitter channel g.
                            for (int g = 0; g < routeControls[j][i].IsConnects[k].Count; g++)
                            {
                                if (routeControls[j][i].IsConnects[k][g] == true)
                                {
                                    var posrect = new Rect(x + (g + 1) * (len + lpadding), y + (k + 1) * (len + lpadding), len, len);

                                    if (checkImage != null) drawingContext.DrawImage(checkImage, posrect);
                                }
                            }
                        }

                    // Toggle glyph area, inset 2 px from the 14 px box.
                    var innerrect = new Rect(mrect.X + 2, mrect.Y + 2, mrect.Width - 4, mrect.Height - 4);

                    // 同一个框，画背景
                    if (routeControls[j][i].IsSameDevice && routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        // A device paired with itself gets its channel area, everything except the
                        // header row and column, filled black.
                        drawingContext.DrawRectangle(new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)), null, new Rect(rrect.X + len, rrect.Y + len, rrect.Width - len, rrect.Height - len));
                    }

                    drawingContext.DrawRectangle(null, blackPen, innerrect);
                    // Plus sign while the cell is fully collapsed, minus sign once either flag is
                    // set.
                    if (!routeControls[j][i].IsHtlExpand && !routeControls[j][i].IsVtlExpand)
                    {
                        drawingContext.DrawLine(blackPen, new Point(innerrect.X + 2, innerrect.Y + innerrect.Height / 2), new Point(innerrect.Right - 2, innerrect.Y + innerrect.Height / 2));
                        drawingContext.DrawLine(blackPen, new Point(innerrect.X + innerrect.Width / 2, innerrect.Y + 2), new Point(innerrect.X + innerrect.Width / 2, innerrect.Bottom - 2));
                    }
                    else
                    {
                        drawingContext.DrawLine(blackPen, new Point(innerrect.X + 2, innerrect.Y + innerrect.Height / 2), new Point(innerrect.Right - 2, innerrect.Y + innerrect.Height / 2));
                    }

                    // x and y only grow with i and j, so the last cell decides the control's
                    // extent, plus a 20 px margin. An open last column or row adds its channels
                    // even when the cell itself is not fully expanded. With no devices this never
                    // runs and the size stays as it was.
                    if (j == routeControls.Count - 1 && i == routeControls[j].Count - 1)
                    {
                        contentWidth = x + (colExpanded ? (routeControls[j][i].ColNum + 1) * (len + lpadding) : len) + 20;
                        contentHeight = y + (rowExpanded ? (routeControls[j][i].RowNum + 1) * (len + lpadding) : len) + 20;
                        SetSize();
                    }
                }

                if (routeControls[j].Exists(d => d.IsVtlExpand))
                {
                    // All cells in a row share one receiver device, so the first cell's RowNum
                    // gives the row's channel count.
                    slens += routeControls[j][0].RowNum * (len + lpadding);
                }
            }
        }

        /// <summary>
        /// Draws the receiver headers down the left and the transmitter headers across the top.
        /// Each header's MainRect is stored for hit-testing. Header positions use the same strides
        /// and gaps as DrawRoute, so they line up with the cells while header IsExpand matches the
        /// cells' flags.
        /// </summary>
        private void DrawDevices(DrawingContext drawingContext)
        {
            var left = 0;
            // Row headers start at the grid's 225 px origin. Each has a toggle box at x 0 and a
            // name strip from x 18 (4 px gap plus the 14 px box).
            var rstart = namelen + padding;
            var rslens = 0;
            for (int j = 0; j < rDeviceControls.Count; j++)
            {
                if (rDeviceControls[j].IsExpand)
                {
                    for (int k = 0; k < rDeviceControls[j].ChnNum; k++)
                    {
                        // Channel k is listed one stride per channel below the device row, in the
                        // space that DrawRoute reserves for an expanded row.
                        var rect = new Rect(left + wpadding + len, rstart + j * (len + lpadding) + rslens + hpadding * j + (k + 1) * (len + lpadding), namelen, len);
                        if (IsContain(rect, false, _movePoint.Y))
                        {
                            drawingContext.DrawRectangle(overBrush, null, rect);
                        }
                        else
                        {
                            drawingContext.DrawRectangle(backBrush, null, rect);
                        }

                        // Channel names are converted to bytes with the system default encoding
                        // and decoded as UTF-8 before drawing. Device names are drawn unchanged.
                        var ft = new FormattedText(System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Default.GetBytes(rDeviceControls[j].ChnNames[k])), System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);

                        drawingContext.DrawText(ft, new Point(rect.X + testPadding, rect.Y));
                    }
                }

                // rslens holds the extra height of expanded rows above, so row j's y equals the y
                // of the cells in row j.
                var mt = new Rect(left, rstart + j * (len + lpadding) + rslens + hpadding * j, len, len);
                rDeviceControls[j].MainRect = mt;

                var mtname = new Rect(left + wpadding + len, rstart + j * (len + lpadding) + rslens + hpadding * j, namelen, len);
                var innermt = new Rect(mt.X + 2, mt.Y + 2, mt.Width - 4, mt.Height - 4);

                drawingContext.DrawRectangle(null, blackPen, innermt);

                if (rDeviceControls[j].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + 2, innermt.Y + innermt.Height / 2), new Point(innermt.Right - 2, innermt.Y + innermt.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + 2, innermt.Y + innermt.Height / 2), new Point(innermt.Right - 2, innermt.Y + innermt.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + innermt.Width / 2, innermt.Y + 2), new Point(innermt.X + innermt.Width / 2, innermt.Bottom - 2));
                }

                if (IsContain(mtname, false, _movePoint.Y))
                {
                    drawingContext.DrawRectangle(overBrush, null, mtname);
                }
                else
                {
                    drawingContext.DrawRectangle(backBrush, null, mtname);
                }

                var ftt = new FormattedText(rDeviceControls[j].DeviceName, System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);
                drawingContext.DrawText(ftt, new Point(mtname.X, mtname.Y));

                if (rDeviceControls[j].IsExpand)
                {
                    // The shift only affects later rows.
                    rslens += rDeviceControls[j].ChnNum * (len + lpadding);
                }
            }

            // Column headers start at the 225 px origin and sit at the top edge. Their name strips
            // run 200 px down from y 18.
            left = namelen + padding;
            var cstart = 0;
            var cslens = 0;
            for (int j = 0; j < tDeviceControls.Count; j++)
            {
                if (tDeviceControls[j].IsExpand)
                {
                    for (int k = 0; k < tDeviceControls[j].ChnNum; k++)
                    {
                        // Channel k's label strip is one stride per channel to the right of the
                        // device column, in the space DrawRoute reserves for an expanded column.
                        var rect = new Rect(left + j * (len + lpadding) + cslens + wpadding * j + (k + 1) * (len + lpadding), cstart + len + hpadding, len, namelen);

                        if (IsContain(rect, true, _movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush, null, rect);
                        }
                        else
                        {
                            drawingContext.DrawRectangle(backBrush, null, rect);
                        }

                        var ft = new FormattedText(System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Default.GetBytes(tDeviceControls[j].ChnNames[k])), System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);

                        // Rotating 90° around the strip's corner makes the label read downward
                        // inside the narrow strip.
                        drawingContext.PushTransform(new RotateTransform(90, rect.X - testPadding, rect.Y));
                        drawingContext.DrawText(ft, new Point(rect.X, rect.Y - len - testPadding));
                        drawingContext.Pop();
                    }
                }

                // cslens plays the same role for columns as rslens does for rows.
                var mt = new Rect(left + j * (len + lpadding) + cslens + wpadding * j, cstart, len, len);
                tDeviceControls[j].MainRect = mt;

                // The vertical gap constant is used here, but it has the same 4 px value as the
                // horizontal one, so the strip still lines up with its toggle box.
                var mtname = new Rect(left + j * (len + lpadding) + cslens + hpadding * j, cstart + len + hpadding, len, namelen);
                var innermt = new Rect(mt.X + 2, mt.Y + 2, mt.Width - 4, mt.Height - 4);

                drawingContext.DrawRectangle(null, blackPen, innermt);

                if (tDeviceControls[j].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + 2, innermt.Y + innermt.Height / 2), new Point(innermt.Right - 2, innermt.Y + innermt.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + 2, innermt.Y + innermt.Height / 2), new Point(innermt.Right - 2, innermt.Y + innermt.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(innermt.X + innermt.Width / 2, innermt.Y + 2), new Point(innermt.X + innermt.Width / 2, innermt.Bottom - 2));
                }

                if (IsContain(mtname, true, _movePoint.X))
                {
                    drawingContext.DrawRectangle(overBrush, null, mtname);
                }
                else
                {
                    drawingContext.DrawRectangle(backBrush, null, mtname);
                }

                var ftt = new FormattedText(tDeviceControls[j].DeviceName, System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);
                // Device names are rotated about the top-left of the name strip, the same way as
                // the channel labels.
                drawingContext.PushTransform(new RotateTransform(90, mtname.X, mtname.Y));
                drawingContext.DrawText(ftt, new Point(mtname.X, mtname.Y - len));
                drawingContext.Pop();

                if (tDeviceControls[j].IsExpand)
                {
                    cslens += tDeviceControls[j].ChnNum * (len + lpadding);
                }
            }
        }

        /// <summary>
        /// Cells are drawn before the headers, so header backgrounds paint over any cell drawing in
        /// the header areas.
        /// </summary>
        private void DrawRouteControl(DrawingContext drawingContext)
        {
            DrawRoute(drawingContext);

            DrawDevices(drawingContext);
        }

        /// <summary>
        /// Each axis becomes the larger of the content extent and the minimum. With MinWidth 300
        /// and contentWidth 274 the width is 300, and when they are equal the minimum is used. This
        /// runs during rendering, so changing Width or Height here triggers a new layout pass.
        /// </summary>
        private void SetSize()
        {
            if (contentWidth > MinWidth)
            {
                if (Width != contentWidth)
                    Width = contentWidth;
            }
            else
            {
                if (Width != MinWidth)
                    Width = MinWidth;
            }

            if (contentHeight > MinHeight)
            {
                if (Height != contentHeight)
                    Height = contentHeight;
            }
            else
            {
                if (Height != MinHeight)
                    Height = MinHeight;
            }
        }

        /// <summary>
        /// Only Add and Remove change the grid. Other actions leave routeControls and the header
        /// lists as they are.
        /// </summary>
        private void Devices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // The new device is taken to be the last entry, which holds because
                        // AddDevice only appends.
                        var last = devices.Count;

                        // Runs before the new row exists, so i covers only the existing rows. Each
                        // gets a new last column with the new device as transmitter. Going from 2
                        // to 3 devices, rows 0 and 1 gain column 2.
                        for (int i = 0; i < routeControls.Count; i++)
                        {
                            var route = new RouteControl(devices[i], devices[last - 1], network_);
                            routeControls[i].Add(route);
                        }

                        var newRow = new List<RouteControl>();
                        // The new row pairs the new device as receiver with every device,
                        // including itself at the last index, which becomes the self-pair cell.
                        for (int j = 0; j < last; j++)
                        {
                            var route = new RouteControl(devices[last - 1], devices[j], network_);
                            newRow.Add(route);
                        }
                        routeControls.Add(newRow);

                        // Add receiver control
                        var rDevControl = new UserControl1.DeviceControl(devices[last - 1], true);
                        // The new headers are appended, so header index matches device index.
                        rDeviceControls.Add(rDevControl);

                        //Add  transmitter control
                        var tDevControl = new UserControl1.DeviceControl(devices[last - 1], false);
                        tDeviceControls.Add(tDevControl);
                        this.InvalidateVisual();
                        break;
                    }

                // Removes the row, the column and both headers at OldStartingIndex. Only that
                // single index is removed.
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (e.OldItems.Count > 0)
                        {
                            var index = e.OldStartingIndex;

                            rDeviceControls.RemoveAt(index);
                            tDeviceControls.RemoveAt(index);

                            // Columns are removed from every row, including the one about to go,
                            // before the row itself is dropped.
                            for (int i = 0; i < routeControls.Count; i++)
                            {
                                routeControls[i].RemoveAt(index);
                            }
                            routeControls.RemoveAt(index);
                            this.InvalidateVisual();
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// One grid cell for a receiver device and a transmitter device. Its channel counts and
    /// connection keys are fixed when it is built.
    /// </summary>
    public class RouteControl
    {
        private readonly int _rowNum;
        private readonly int _colNum;
        private readonly bool _isSameDevice;
        /// <summary>
        /// Set by DrawRoute on every render and read by MouseDown.
        /// </summary>
        public Rect RouteRect, MainRect;

        private readonly Device _rDevice, _tDevice;
        private Network _network;

        public bool IsExpand { get; set; }
        /// <summary>
        /// IsHtlExpand opens the transmitter channels across, and IsVtlExpand opens the receiver
        /// channels down.
        /// </summary>
        public bool IsHtlExpand { get; set; }
        public bool IsVtlExpand { get; set; }
        public int RowNum { get => _rowNum; }
        public int ColNum { get => _colNum; }
        public bool IsSameDevice { get => _isSameDevice; }

        /// <summary>
        /// IsConnects[i][j] is true when receiver channel i and transmitter channel j have a
        /// connection. ConnectBases[i][j] is the key used to query or change it.
        /// </summary>
        public List<List<bool>> IsConnects = new List<List<bool>>();
        public List<List<ConnectBase>> ConnectBases = new List<List<ConnectBase>>();

        /// <summary>
        /// Both devices are fully read here. A later change in channel count or name does not
        /// resize or rename the cell, but it is rebuilt when the device is removed and added again.
        /// </summary>
        public RouteControl(Device rDev, Device tDev, Network network)
        {
            _rDevice = rDev;
            _tDevice = tDev;
            _network = network;
            // Rows count the receiver's channels and columns the transmitter's.
            _rowNum = rDev.GetChannelCount(true);
            _colNum = tDev.GetChannelCount(false);
            var nRx = rDev.GetName();
            var nTx = tDev.GetName();
            // Compares references, so only the diagonal cell built from the same Device object
            // counts as a self-pair.
            _isSameDevice = rDev == tDev;

            for (int i = 0; i < _rowNum; i++)
            {
                var connects = new List<bool>();
                var bases = new List<ConnectBase>();
                for (int j = 0; j < _colNum; j++)
                {
                    // Channel numbers in the key are 1-based, one more than the list index.
                    var cBase = new ConnectBase(nTx, j + 1, nRx, i + 1);
                    bases.Add(cBase);
                    connects.Add(_network.GetConnect(cBase) != null);
                }
                IsConnects.Add(connects);
                ConnectBases.Add(bases);
            }
        }

        /// <summary>
        /// Re-queries the network for each stored key, keeping the grid's dimensions. It is called
        /// from SetConnects.
        /// </summary>
        public void UpdateConnect()
        {
            for (int i = 0; i < _rowNum; i++)
            {
                for (int j = 0; j < _colNum; j++)
                {
                    IsConnects[i][j] = _network.GetConnect(ConnectBases[i][j]) != null;
                }
            }
        }
    }
}
