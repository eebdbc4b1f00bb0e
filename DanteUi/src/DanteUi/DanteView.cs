/*
 * Draws a Dante routing matrix in a WPF Grid and keeps it in step with the network by polling. A
 * timer calls UpdateNetwork, which diffs the network's device list against the devices already
 * drawn, removes the devices that are gone, adds new ones and then refreshes every crosspoint
 * checkbox from the current connections. Each device channel takes two grid tracks, a star-sized
 * content track followed by a 1-pixel separator, placed after five fixed header tracks.
 * RowToGridRow and GridRowToRow convert between channel slots and track indices. Clicking a
 * crosspoint subscribes or unsubscribes through the network, and clicking a device button opens a
 * rename dialog bound to this view.
 */
using System;
using System.Windows.Threading;
using System.Windows;
using System.Net;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using DanteDll;
using System.Collections.Generic;
using System.Linq;

namespace DanteUi {
	/// <summary>
	/// Tag carried by every separator line: the owning device name (null for the fixed frame lines)
	/// and whether AdjustLines stretches the line across columns (IsX) or across rows.
	/// </summary>
	public class BorderTag {
		public string DeviceName { get; }
		public bool IsX { get; }
		public BorderTag(string deviceName , bool isX) {
			this.DeviceName = deviceName;
			this.IsX = isX;
		}
	}

	public class DanteView {
		public static System.Windows.Media.Brush GridBackground = Brushes.Transparent;
		public static System.Windows.Media.Brush LineBrush = Brushes.Gray;
		// 横线两侧各多长出来一点，才能让两根横线?直线在竖线上
		const double xGap = 20.0;
		const double yGap = 20.0;
		/// <summary>
		/// Number of fixed header tracks on each axis, so device channel slots start at track 5.
		/// </summary>
		const int InfoRows = 5;
		/// <summary>
		/// Header track indices for device buttons (DevRow) and channel-number labels (PortRow);
		/// DelDevice finds a device's tracks by looking for port labels in exactly track PortRow.
		/// </summary>
		const int DevRow = 1;
		const int PortRow = 3;
		const int PortRows = 2;

		System.Windows.Controls.Grid grid_;
		DanteDll.Network network_ = new DanteDll.Network(20 , 20);
		/// <summary>
		/// Devices currently drawn, in the order their slots were assigned; AddDevicePort derives
		/// crosspoint positions from this order, so it must match the layout.
		/// </summary>
		ObservableCollection<DanteDll.Device> uiDevices_ = new ObservableCollection<DanteDll.Device>();
		DispatcherTimer timer_;

		public DanteView(System.Windows.Controls.Grid grid) {
			this.grid_ = grid;
			this.grid_.Background = GridBackground;
			// Ticks every two seconds on the grid's dispatcher at Background priority, so
			// UpdateNetwork runs on the UI thread and can touch the grid directly.
			this.timer_ = new DispatcherTimer(
				new TimeSpan(0,0,2) , 
				DispatcherPriority.Background , 
				UpdateNetwork , 
				grid_.Dispatcher); 
			//****************************************************************************
			// 设置网格布局 
			for( int i = 0 ; i < InfoRows ; i++ ) {
				// Even header tracks (0, 2, 4) are 1-pixel line tracks and odd ones (1, 3) size to
				// content, giving the sequence line, device label, line, port label, line.
				var rw = new RowDefinition() {
					Height = new GridLength(1.0 , i % 2 != 0 ? GridUnitType.Auto : GridUnitType.Pixel)
				};
				this.grid_.RowDefinitions.Add(rw);
				var cl = new ColumnDefinition() {
					Width = new GridLength(1.0 , i % 2 != 0 ? GridUnitType.Auto : GridUnitType.Pixel)
				};
				this.grid_.ColumnDefinitions.Add(cl);
			}
			//****************************************************************************
			// 布局网格。先加入线，免得挡住控件
			var l = NewLine(null , true);
			WpfUtil.SetGrid(l , 0 , 0 , 1 , 1);
			l = NewLine(null , true);
			WpfUtil.SetGrid(l , 2 , 4 , 1 , 1);
			l = NewLine(null , true);
			WpfUtil.SetGrid(l , 4 , 0 , 1 , 1);
			l = NewLine(null , false);
			WpfUtil.SetGrid(l , 0 , 0 , 1 , 1);
			l = NewLine(null , false);
			WpfUtil.SetGrid(l , 4 , 2 , 1 , 1);
			l = NewLine(null , false);
			WpfUtil.SetGrid(l , 0 , 4 , 1 , 1);

		}

		/// <summary>
		/// 新建线条并加入网格
		/// </summary>
		public Border NewLine(string deviceName , bool isX) {
			// The line is just an empty bordered cell; the caller sets its cell and AdjustLines
			// later stretches it along the axis given by the tag.
			Border line = new Border {
				BorderThickness = new Thickness(1) ,
				BorderBrush = LineBrush ,
				Tag = new BorderTag(deviceName , isX) , // 只能放device名字，因为用的时候才知道device
			};
			this.grid_.Children.Add(line);
			return line;
		}


		public static System.Windows.Media.Brush DeviceLabelBack = Brushes.Blue;
		public static System.Windows.Media.Brush PortLabelBack = Brushes.Blue;
		public static System.Windows.Media.Brush DeviceLabelFore = Brushes.White;
		public static System.Windows.Media.Brush PortLabelFore = Brushes.White;

		private void UpdateNetwork(object sender , EventArgs e) {
			if( network_.RetrieveDevices() ) {
				;
			}

			ObservableCollection<DanteDll.Device> adds;
			ObservableCollection<DanteDll.Device> dels;
			// Identity is by name: dels gets drawn devices whose name is gone from the network,
			// and adds gets network devices not drawn yet. Deletions run first, so the freed
			// tracks are compacted before AddDevice reads the track count for new slots.
			network_.Devices.UpdateTo(uiDevices_ , out adds , out dels , (s , d) => s.GetName() == d.GetName());
			// 删除
			foreach( var dev in dels )
				DelDevice(dev);
			// 增加
			foreach( var device in adds )
				AddDevice(device);
			// Checkbox states are refreshed only when connection retrieval reports true.
			if( network_.RetrieveConnects() ) {
				SetConnects();
			}
		}

		// 设备都有多个通道

		private void AddDevice(DanteDll.Device device) {
			if( device == null ) return;
			// The first free slot comes from the current track count, e.g. 11 row definitions give
			// (11 - 5) / 2 = 3. It must be read before AddDeviceLabel adds tracks.
			int rowIndex = GridRowToRow(grid_.RowDefinitions.Count);
			int columnIndex = GridRowToRow(grid_.ColumnDefinitions.Count);
			// 扩展层保证唯一性
			string name = device.GetName();
			// Transmit channel counts are laid out along the rows and receive counts along the
			// columns.
			int primaryTxChannelCount = device.GetChannelCount(true);
			int primaryRxChannelCount = device.GetChannelCount(false);

			// 添加device名称标签
			AddDeviceLabel(device , false , name , rowIndex , primaryTxChannelCount);
			AddDeviceLabel(device , true , name , columnIndex , primaryRxChannelCount);
			// 调整线条布局，将不在边沿的线延长
			AdjustLines();
			// 添加设备通道标签和checkbox
			AddDevicePort(false , name , rowIndex , primaryTxChannelCount);
			AddDevicePort(true , name , columnIndex , primaryRxChannelCount);
			// Added only after its checkboxes exist, so AddDevicePort crosses the new channels
			// with earlier devices only.
			uiDevices_.Add(device);

		}

		// 添加device拥有的通道
		private void AddDevicePort(bool isX , string name , int index , int ports) {
			// For each channel a label is drawn, then one checkbox for each channel of each drawn
			// device on the other axis. dstDevIndex counts those channels across devices, which
			// makes it the opposite-axis slot.
			for( int ch = 1 ; ch <= ports ; ch++ ) {
				AddPortLabel(isX , name , index , ch);

				int dstDevIndex = 0;
				foreach( DanteDll.Device dev in uiDevices_ ) {
					int dstPorts = dev.GetChannelCount(isX);
					string dstName = dev.GetName();
					for( int dstPort = 1 ; dstPort <= dstPorts ; dstPort++ ) {
						if( isX )
							AddPortCheckBox(index , dstDevIndex , name , ch , dstName , dstPort);
						else
							AddPortCheckBox(dstDevIndex , index , dstName , dstPort , name , ch);
						dstDevIndex++;
					}
				}
				// Each channel moves to the next slot on this axis.
				index++;
			}
		}

		// 横向二维数组，扩展层保证唯一
		private void AddPortCheckBox(int x , int y , string srcName , int srcPort , string dstName , int dstPort) {
			// A device is never crossed with itself.
			if( srcName == dstName )
				return;

			var connect = new DanteDll.ConnectBase(
				srcName ,
				srcPort ,
				dstName ,
				dstPort);
			System.Windows.Controls.CheckBox checkBox = new System.Windows.Controls.CheckBox {
				ToolTip = string.Format("{0}/{1}->{2}/{3}" , srcName , srcPort , dstName , dstPort) ,
				FontSize = 9 ,
				HorizontalAlignment = System.Windows.HorizontalAlignment.Center ,
				VerticalAlignment = System.Windows.VerticalAlignment.Center ,
				IsEnabled = srcName != dstName ,
				Tag = connect ,
				IsChecked = network_.GetConnect(connect) != null
			};
			checkBox.Click += this.CheckBox_Click;
			// y picks the grid row and x the column, both converted from slots to content tracks,
			// e.g. slot 0 becomes track 5.
			WpfUtil.SetGrid(checkBox , RowToGridRow(y), RowToGridRow(x), 1 , 1);
			grid_.Children.Add(checkBox);
		}

		// 状态更新
		private void SetConnects() {
			// Recomputes every checkbox from the network's current connections, overwriting any
			// local state.
			foreach( UIElement chld in grid_.Children ) {
				if( chld is System.Windows.Controls.CheckBox ) {
					System.Windows.Controls.CheckBox chkb = chld as System.Windows.Controls.CheckBox;
					DanteDll.ConnectBase connect = chkb.Tag as DanteDll.ConnectBase;
					chkb.IsChecked = network_.GetConnect(connect) != null;
				}
			}
		}

		// 根据列数和布局调整
		private void AdjustLines() {
			// Stretches every line, frame lines included, to the full current track count along
			// its axis so that lines reach newly added tracks.
			int numCols = grid_.ColumnDefinitions.Count;
			int numRows = grid_.RowDefinitions.Count;
			foreach( UIElement chld in grid_.Children ) {
				if( chld is Border ) {
					Border line = chld as Border;
					BorderTag tag = (BorderTag)line.Tag; // 控件的device名字
					if( tag.IsX )
						Grid.SetColumnSpan(line , numCols);
					else
						Grid.SetRowSpan(line , numRows);
				}
			}
		}

		static int RowToGridRow(int row) {
			// Slot 0 maps to track 5 and slot 2 to track 9; the track after each is its separator.
			return InfoRows + row * 2;
		}

		int GridRowToRow(int gridRow) {
			// Inverse of RowToGridRow with integer division, so a separator track maps to the same
			// slot as its content track, e.g. (6 - 5) / 2 = 0.
			return (gridRow - InfoRows) / 2;
		}

		// 画设备标签
		private void AddDeviceLabel(DanteDll.Device device , bool isX , string name , int index , int ports) {
			// 添加列分组，名字占的范围长度是ports个分组，2*ports
			for( int i = 0 ; i < ports ; i++ ) {
				// Each channel adds a content track, a 1-pixel separator track and a separator
				// line.
				var l = NewLine(name , isX);
				var ri = RowToGridRow(index + i) + 1; // index是数组下标，从0开始，且只算设备占用。grid二维数组算上了竖线占用，并且防止设备标签挡住设备间连线，所以加1.
				// The separator after the device's last channel starts at the device-label track
				// so it also divides devices; the others start at the port-label track.
				var x = i == ports - 1 ? DevRow : PortRow;
				if( isX ) {
					// A default ColumnDefinition is star-sized, so channel tracks share the
					// remaining width.
					grid_.ColumnDefinitions.Add(new ColumnDefinition());
					grid_.ColumnDefinitions.Add(new ColumnDefinition() {
						Width = new GridLength(1.0)
					});
					WpfUtil.SetGrid(l , ri , x , 1 , 1);
				} else {
					grid_.RowDefinitions.Add(new RowDefinition());
					grid_.RowDefinitions.Add(new RowDefinition() {
						Height = new GridLength(1.0)
					});
					WpfUtil.SetGrid(l , x , ri , 1 , 1);
				}
			}
			System.Windows.Controls.Button dnode = new Button {
				Content = name ,
				Background = DeviceLabelBack ,
				Foreground = DeviceLabelFore ,
				FontSize = 9 ,
				HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch ,
				VerticalAlignment = System.Windows.VerticalAlignment.Stretch ,
				HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center ,
				VerticalContentAlignment = System.Windows.VerticalAlignment.Center ,
				ToolTip = name ,
				Margin = new Thickness(1) , // 内外都有边沿，方便看清楚边界
				Tag = name
			};
			dnode.Click += Button_Click;
			// The tag is replaced by the device object, which Button_Click reads and DelDevice
			// compares by reference.
			dnode.Tag = device;
			// With no channels the button is never added. Otherwise it spans ports * 2 tracks,
			// e.g. 3 channels cover 6 tracks, the content and separator tracks of each of its
			// channels.
			if( ports == 0 ) return;
			// 要包换横线和间隔行
			WpfUtil.SetGrid(
				dnode ,
				isX ? DevRow : RowToGridRow(index) ,
				isX ? RowToGridRow(index) : DevRow ,
				isX ? 1 : ports * 2 ,
				isX ? ports * 2 : 1
				);
			grid_.Children.Add(dnode);
		}

		private void Button_Click(object sender, RoutedEventArgs e) {
			DanteDll.Device device = ((Button)sender).Tag as DanteDll.Device;
			// DataContext is this view, so the dialog edits DeviceName and DeviceIp here, and the
			// name is written back through Rename only when the dialog returns true.
			var devWin = new DeviceWindow();
			devWin.DataContext = this;
			DeviceName = device.GetName();
			DeviceIp = new IPAddress(device.GetIp()).ToString();
			if( devWin.ShowDialog().Value ) {
				device.Rename(DeviceName);
			}
		}

		/// <summary>
		/// Scratch values for the device dialog, filled just before it opens and shared by every
		/// device button.
		/// </summary>
		public string DeviceName { get; set; }
		public string DeviceIp { get; set; }

		// 画端口标签
		private void AddPortLabel(bool isX , string name , int index , int portIndex) {
			// Tagged with the device name so that DelDevice can find it and read the device's
			// track range from its position.
			Label pnode = new Label {
				Content = string.Format("{0}" , portIndex) ,
				Background = PortLabelBack ,
				Foreground = PortLabelFore ,
				FontSize = 9 ,
				HorizontalAlignment = System.Windows.HorizontalAlignment.Center ,
				VerticalAlignment = System.Windows.VerticalAlignment.Center ,
				HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center ,
				VerticalContentAlignment = System.Windows.VerticalAlignment.Center ,
				ToolTip = string.Format("{0}/{1}" , name , portIndex) ,
				Margin = new Thickness(0) ,
				Tag = name
			};
			WpfUtil.SetGrid(
				pnode ,
				isX ? PortRow : RowToGridRow(index) ,
				isX ? RowToGridRow(index) : PortRow ,
				1 , 1);
			grid_.Children.Add(pnode);
		}

		// 核心代码，根据选择修改路由器状态
		private void CheckBox_Click(object sender , RoutedEventArgs e) {
			// Stopping and restarting the timer around the change puts the next poll a full
			// interval after it.
			timer_.Stop();
			var box = sender as System.Windows.Controls.Primitives.ToggleButton;
			DanteDll.ConnectBase connect = box.Tag as DanteDll.ConnectBase;
			DanteDll.Device srcDev = network_.GetDevice(connect.src , true);
			// The source channel is looked up by id to get its name, which Subscribe takes, while
			// the destination channel is passed by id.
			DanteDll.Channel srcCh = srcDev.GetChannel(false , connect.srcChId);
			// IsChecked already holds the new state when Click fires.
			if( box.IsChecked.Value ) {
				network_.CNetwork.Subscribe(connect.dst , connect.dstChId , connect.src , srcCh.name);
			} else {
				network_.Unsubscribe(connect);
			}
			timer_.Start();
		}

		// 删除device及其相关线路
		private bool DelDevice(DanteDll.Device device) {
			string name = device.GetName();
			// The four bounds hold the lowest and highest tracks of the device's port labels on
			// each axis; -1 means none were found.
			var delRow = -1;
			var delRowLast = -1;
			var delCol = -1;
			var delColLast = -1;
			// 找到要删除的 元素
			var children = new List<UIElement>();
			foreach( UIElement chld in grid_.Children ) {
				string chldName = null;
				if( chld is System.Windows.Controls.Label ) {
					chldName = (chld as System.Windows.Controls.Label).Tag as string;
					if( chldName == name ) {
						children.Add(chld);
						int row = Grid.GetRow(chld);
						int col = Grid.GetColumn(chld);
						// A label in track PortRow sits in the port-label row, so its column marks
						// one of the device's column slots; a label in column PortRow marks a row
						// slot.
						if( row == PortRow ) {
							if( delCol == -1 || delCol > col )
								delCol = col;
							if( delColLast == -1 || delColLast < col )
								delColLast = col;
						}
						if( col == PortRow ) {
							if( delRow == -1 || delRow > row )
								delRow = row;
							if( delRowLast == -1 || delRowLast < row )
								delRowLast = row;
						}

					}
				} else if( chld is Border ) {
					chldName = ((Border)chld).Tag != null ? ((BorderTag)(((Border)chld).Tag)).DeviceName : null;
					if( chldName == name )
						children.Add(chld);
				} else if( chld is System.Windows.Controls.CheckBox ) {
					var chk = chld as System.Windows.Controls.CheckBox;
					var plug = chk.Tag as DanteDll.ConnectBase;
					// Every crosspoint with this device at either end is removed.
					if( plug != null && (plug.src == name || plug.dst == name) )
						children.Add(chk);
				} else if( chld is System.Windows.Controls.Button ) {
					if( (chld as System.Windows.Controls.Button).Tag == device )
						children.Add(chld);
				}
			}

			// 删除元素
			foreach( UIElement chld in children ) {
				// Removal happens after the scan because the children collection cannot change
				// while it is being enumerated.
				grid_.Children.Remove(chld);
			}

			// 删除的行数
			var delRowCnt = delRowLast - delRow + 2;
			// Counts include the separator after the last content track: port labels at tracks 5,
			// 7 and 9 give 9 - 5 + 2 = 6 tracks, 5 through 10.
			var delColCnt = delColLast - delCol + 2;
			// 删除行列分组，从后往前删除，角标不会变
			for( int i = delRowLast + 2 - 1 ; i >= delRow ; i-- ) {
				// Removing from the highest index down keeps the lower indices valid.
				grid_.RowDefinitions.RemoveAt(i);
			}
			for( int i = delColLast + 2 - 1 ; i >= delCol ; i-- ) {
				grid_.ColumnDefinitions.RemoveAt(i);
			}
			// 移动剩余元素
			foreach( UIElement chld in grid_.Children ) {
				int row = Grid.GetRow(chld);
				int col = Grid.GetColumn(chld);
				// Elements past the removed range move back by the removed count, so they stay on
				// their own tracks.
				if( delRowLast >= 0 && row > delRowLast )
					Grid.SetRow(chld , row - delRowCnt);
				if( delColLast >= 0 && col > delColLast )
					Grid.SetColumn(chld , col - delColCnt);
			}
			// Dropped from uiDevices_ as well, so later crosspoint indexing no longer counts its
			// channels.
			uiDevices_.Remove(device);
			return children.Count != 0;
		}
	}
}
