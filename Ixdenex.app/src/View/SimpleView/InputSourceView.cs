/*
 * Shows one input channel's analog settings (sensitivity, phantom power, invert) or, for a Dante
 * channel, a two-level tree of Dante devices and their channels. ViewData fills the analog
 * controls from InputSourceViewData, and ChangeView decides which of the two control sets is
 * shown. The Add and Remove methods keep the tree keyed by device name and channel name.
 * DanteDevChanged selects the node that matches a receive channel's current route. A click on a
 * channel leaf sends a route for CurDanteChnNum through DantePresenters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输入源：灵敏度、幻象电源、反相；Dante 通道则选择其 Dante 源（设备与通道树）
    /// </summary>
    [ToolboxItem(false)]
    public class InputSourceView : BaseView
    {
        private InputSourceViewData _sourceViewData;
        private readonly FastChannels _fastChannels = new FastChannels { InOrOut = EViewType.In, Location = new Point(4, 20), Size = new Size(120, 22) };
        private readonly Label _lblSensitivity = new Label { AutoSize = true, Location = new Point(8, 54) };
        private readonly MyTextBox _sensitivity = new MyTextBox { Location = new Point(8, 74), Size = new Size(70, 22) };
        private readonly CheckedButton _phant = new CheckedButton { Location = new Point(8, 106), Size = new Size(70, 24), MyText = "48V" };
        private readonly CheckedButton _invert = new CheckedButton { Location = new Point(8, 138), Size = new Size(70, 24) };
        /// <summary>
        /// The Dante label and tree sit at the same positions as the sensitivity label and box, so
        /// ChangeView must keep only one of the two sets visible.
        /// </summary>
        private readonly Label _lblDante = new Label { AutoSize = true, Location = new Point(8, 54), Visible = false };
        private readonly TreeView _danteTree = new TreeView { Location = new Point(8, 74), Size = new Size(180, 260), Visible = false };

        /// <summary>
        /// 当前 Dante 接收通道号（从 1 起）
        /// </summary>
        public int CurDanteChnNum { get; set; } = 1;

        public InputSourceView()
            : base(EViewType.InView, true)
        {
            Size = new Size(200, 365);
            IsShowTitle = true;
            Controls.AddRange(new Control[] { _fastChannels, _lblSensitivity, _sensitivity, _phant, _invert, _lblDante, _danteTree });
            // The "-" node stays at index 0 as the no-route entry: DanteDevChanged falls back to
            // it, and clicking it sends a route with no device or channel.
            _danteTree.Nodes.Add(new TreeNode("-") { Name = "noselect", Tag = "noselect" });
            _danteTree.NodeMouseClick += DanteTree_NodeMouseClick;
        }

        public override IViewData ViewData
        {
            get { return _sourceViewData; }
            // A value that is not an InputSourceViewData clears the field and returns, so the
            // controls keep whatever they showed before.
            set
            {
                _sourceViewData = value as InputSourceViewData;
                if (_sourceViewData == null) return;
                _sensitivity.Value = _sourceViewData.InputParam.DisSensitivity;
                _phant.Value = _sourceViewData.InputParam.Phant;
                _invert.Value = _sourceViewData.InputParam.Invert;
                SubTitleValue = _sourceViewData.ChannelName;
            }
        }

        /// <summary>
        /// Shows the Dante source tree in place of the analog settings.
        /// </summary>
        public void ChangeView(bool isDante)
        {
            _danteTree.Visible = _lblDante.Visible = isDante;
            _lblSensitivity.Visible = _sensitivity.Visible = _phant.Visible = _invert.Visible = !isDante;
        }

        /// <summary>
        /// Re-reads the displayed sensitivity so the box follows a change made elsewhere; before
        /// any ViewData is set it does nothing.
        /// </summary>
        public void Sensitivity_Changed(object sender, EventArgs e)
        {
            if (_sourceViewData != null)
                _sensitivity.Value = _sourceViewData.InputParam.DisSensitivity;
        }

        /// <summary>
        /// Marks the source routed to the receive channel chn (0-based) in the tree.
        /// </summary>
        public void DanteDevChanged(int chn)
        {
            var rx = DantePresenters.DanteRxChn;
            // chn indexes the receive list from 0, unlike CurDanteChnNum, which starts at 1, so
            // receive channel 1 is rx[0]; an empty list or an out-of-range index leaves the
            // selection unchanged.
            if (rx == null || chn < 0 || chn >= rx.Count) return;
            string dev = Encoding.UTF8.GetString(DantePresenters.GetValBytes(rx[chn].SubDevice)),
                channel = Encoding.UTF8.GetString(DantePresenters.GetValBytes(rx[chn].SubChannel));
            // Device nodes are keyed by their name and channel nodes by their channel name. A
            // route to a device or channel not in the tree selects the "-" node.
            _danteTree.SelectedNode = _danteTree.Nodes.ContainsKey(dev) && _danteTree.Nodes[dev].Nodes.ContainsKey(channel)
                ? _danteTree.Nodes[dev].Nodes[channel] : _danteTree.Nodes[0];
        }

        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            AddDanteDevname(dname);
        }

        public void AddDanteDevname(string dname)
        {
            // Adding a device twice leaves a single node for it.
            if (!_danteTree.Nodes.ContainsKey(dname))
                _danteTree.Nodes.Add(dname, dname);
        }

        public void RemoveDanteDev(string dname)
        {
            // Removing a device also drops all of its channel nodes; an unknown name changes
            // nothing.
            _danteTree.Nodes.RemoveByKey(dname);
        }

        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            AddDanteDevname(dname);
            // An empty channel name falls back to defname, so ("", "CH01") makes a node keyed
            // CH01. RemoveDanteChn applies the same rule so that it finds that node again.
            var name = string.IsNullOrEmpty(chnName) ? defname : chnName;
            if (!_danteTree.Nodes[dname].Nodes.ContainsKey(name))
                _danteTree.Nodes[dname].Nodes.Add(name, name);
        }

        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            AddDanteChn(dname, chnName, defname, id);
        }

        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            if (_danteTree.Nodes.ContainsKey(dname))
                _danteTree.Nodes[dname].Nodes.RemoveByKey(string.IsNullOrEmpty(chnName) ? defname : chnName);
        }

        /// <summary>
        /// A channel leaf routes it to the current receive channel; the first node clears the route.
        /// </summary>
        private void DanteTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaves route: a device that has channels only expands on a click.
            if (e.Node.Nodes.Count > 0) return;
            // Convert.ToByte throws OverflowException when CurDanteChnNum is below 0 or above 255.
            var rx = new DanteRxChannel { Id = Convert.ToByte(CurDanteChnNum) };
            if (e.Node.Parent != null)
            {
                // A channel leaf sends status 1 with the device and channel names packed into 16
                // bytes each.
                rx.Status = 1;
                rx.SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text);
                rx.SubChannel = DantePresenters.StringToBytes(16, e.Node.Text);
            }
            else if (e.Node.Index != 0)
                return;
            // For the "-" node, rx carries only the Id, and every other field keeps its default.
            DantePresenters.DanteSetRoute(rx);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Title = Resources.InputSourceView_Text;
            _lblSensitivity.Text = Resources.InputSourceView_Sensitivity;
            _lblDante.Text = Resources.InputSourceView_DanteLbl;
            // The phantom button keeps its fixed "48V" text in every language.
            _invert.MyText = Resources.InputSourceView_Invert;
        }
    }
}
