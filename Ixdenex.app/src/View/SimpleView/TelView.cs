/*
 * Hosts the telephone pages (phone book, dial pad and call log) under three tabs and links them to
 * the device both ways. The static constructor wires page requests through Dial, SendCall and Send
 * to the current device. Device replies come back through DevManager_TelEvent, which sorts them by
 * sub type onto the static reply events the pages subscribe to. Because those events and
 * TelCallState are static, every TelView instance shares them. ShowPage switches tabs and asks the
 * device for list data when the phone book or call log is shown.
 */
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 电话：拨号、通话记录、电话簿三页。The device's telephone replies arrive here and are
    /// handed on through the static events the three pages subscribe.
    /// </summary>
    [ToolboxItem(false)]
    public class TelView : BaseView
    {
        /// <summary>
        /// Signature of every reply event: the page receives the device's network event as it
        /// arrived.
        /// </summary>
        public delegate void TelResHandle(NetEventArgs e);

        /// <summary>
        /// isTalking is true whenever TelCallState is not idle, and i is the index of the page just
        /// shown.
        /// </summary>
        public delegate void ViewChanged(bool isTalking, int i);

        /// <summary>
        /// 当前通话状态
        /// </summary>
        public static CallState TelCallState { get; set; } = CallState.CallStateIdle;

        public static event ViewChanged ViewChangedEvent;
        /// <summary>
        /// One event per reply type. DevManager_TelEvent raises at most one of them for each reply,
        /// and a reply with no subscribers is dropped.
        /// </summary>
        public static event TelResHandle TelDialResEvent;
        public static event TelResHandle TelAcceptResEvent;
        public static event TelResHandle TelRejectResEvent;
        public static event TelResHandle TelHandupResEvent;
        public static event TelResHandle TelPressKeyResEvent;
        public static event TelResHandle TelStatusResEvent;
        public static event TelResHandle TelStatusNotifyResEvent;
        public static event TelResHandle TelPbGetResEvent;
        public static event TelResHandle TelPbSetResEvent;
        public static event TelResHandle TelPbCleanResEvent;
        public static event TelResHandle TelPbModifyResEvent;
        public static event TelResHandle TelLogGetResEvent;
        public static event TelResHandle TelLogSetResEvent;
        public static event TelResHandle TelLogCleanResEvent;

        private TelViewData _telViewData;
        /// <summary>
        /// The array index is both the tab index and the number ShowPage tests: 0 phone book, 1
        /// dial pad, 2 call log.
        /// </summary>
        private readonly BaseView[] _pages = { new ContactView(), new DialView(), new CalllogView() };
        private readonly CheckedButton[] _tabs = new CheckedButton[3];

        /// <summary>
        /// The pages' requests go to the current device from here, whichever page raises them.
        /// </summary>
        static TelView()
        {
            // These are subscribed in the static constructor, so each handler is attached once
            // however many TelViews are built.
            DevManager.TelEvent += DevManager_TelEvent;
            DialView.TelDialEvent += Dial;
            CalllogView.TelDialEvent += Dial;
            ContactView.TelDialEvent += Dial;
            TelQicView.TelAccpectEvent += id => SendCall(id, EMsgTel.MsgTelAcceptReq);
            TelQicView.TelRejectEvent += id => SendCall(id, EMsgTel.MsgTelRejectReq);
            TelQicView.TelHandupEvent += id => SendCall(id, EMsgTel.MsgTelHandupReq);
            CalllogView.TelLogGetEvent += num => Send(0, EMsgTel.MsgTelLogGetReq, num);
            CalllogView.TelLogCleanEvent += id => Send(id, EMsgTel.MsgTelLogCleanReq, 0);
            ContactView.TelPbGetEvent += num => Send(0, EMsgTel.MsgTelPbGetReq, num);
            ContactView.TelPbCleanEvent += id => Send(id, EMsgTel.MsgTelPbCleanReq, 0);
            ContactView.TelPbSetEvent += addr => SendTelAddrelement(DevManager.CurrentDevice.Ip, addr, EMsgTel.MsgTelPbSetReq);
            ContactView.TelPbModifyEvent += addr => SendTelAddrelement(DevManager.CurrentDevice.Ip, addr, EMsgTel.MsgTelPbModifyReq);
        }

        private static void Dial(string number)
        {
            // Name and number buffers have fixed sizes of 12 and 16 bytes. The number's ASCII
            // bytes are cut at 16, so "12345" fills the first 5 bytes and leaves 11 zeros.
            var call = new CallInfo { remoteNam = new byte[12], remoteNumber = new byte[16] };
            byte[] digits = Encoding.ASCII.GetBytes(number ?? string.Empty);
            System.Array.Copy(digits, call.remoteNumber, System.Math.Min(digits.Length, 16));
            SendTelCallState(DevManager.CurrentDevice.Ip, call, EMsgTel.MsgTelDialReq);
        }

        private static void SendCall(ushort sessionId, EMsgTel request)
        {
            // Accept, reject and hang up need only the session id, so the name and number buffers
            // are sent zero-filled at their fixed sizes.
            SendTelCallState(DevManager.CurrentDevice.Ip, new CallInfo { sessionId = sessionId, remoteNam = new byte[12], remoteNumber = new byte[16] }, request);
        }

        private static void Send(int data, EMsgTel request, ushort msgNum)
        {
            // Without a current device the request is dropped without notice.
            if (DevManager.CurrentDevice != null)
                SendTelData(DevManager.CurrentDevice.Ip, data, request, msgNum);
        }

        public TelView()
            : base(EViewType.NULL, true)
        {
            // The pages keep their designed 358 x 311, or the grids' last buttons fall outside them.
            Size = new Size(362, 359);
            IsShowTitle = true;
            isUsbPlayTelView = true;
            // Page i sits under tab i: 0 phone book, 1 dial pad, 2 call log.
            for (int i = 0; i < _pages.Length; i++)
            {
                // Each pass gets its own copy of i for the lambda to capture. A captured loop
                // variable would leave every tab opening page 3, the loop's final value.
                int page = i;
                // Tabs are 116 wide on a 118 step, so they start at 4, 122 and 240 with 2 pixels
                // between them.
                _tabs[i] = new CheckedButton { Location = new Point(4 + i * 118, 20), Size = new Size(116, 24), ShowMytext = true };
                _tabs[i].Click += (s, e) => ShowPage(page);
                _pages[i].Location = new Point(2, 46);
                // With the view at 362 by 359, each page gets 358 by 311, and the anchors make it
                // follow later resizes.
                _pages[i].Size = new Size(Width - 4, Height - 48);
                _pages[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                _pages[i].Init();
                Controls.Add(_tabs[i]);
                Controls.Add(_pages[i]);
            }
            // The dial pad is shown first, and this call already raises ViewChangedEvent.
            ShowPage(1);
        }

        public override IViewData ViewData
        {
            get { return _telViewData; }
            // A value of any other type is stored as null.
            set { _telViewData = value as TelViewData; }
        }

        private void ShowPage(int index)
        {
            for (int i = 0; i < _pages.Length; i++)
            {
                // Only the page at index stays visible and only its tab is checked; an index
                // outside 0 to 2 hides every page.
                _pages[i].Visible = i == index;
                _tabs[i].Checked = i == index;
            }
            // The phone book and the call log are read from the first page on when shown.
            if (index == 0)
                Send(0, EMsgTel.MsgTelPbGetReq, 0);
            else if (index == 2)
                Send(0, EMsgTel.MsgTelLogGetReq, 0);
            ViewChangedEvent?.Invoke(TelCallState != CallState.CallStateIdle, index);
        }

        /// <summary>
        /// The sub type of a telephone reply says which request it answers.
        /// </summary>
        private static void DevManager_TelEvent(object sender, NetEventArgs e)
        {
            TelResHandle handler = null;
            // A sub type not listed leaves handler null, so such a reply raises nothing.
            switch ((EMsgTel)e.MsgSub)
            {
                case EMsgTel.MsgTelDialRes: handler = TelDialResEvent; break;
                case EMsgTel.MsgTelAcceptRes: handler = TelAcceptResEvent; break;
                case EMsgTel.MsgTelRejectRes: handler = TelRejectResEvent; break;
                case EMsgTel.MsgTelHandupRes: handler = TelHandupResEvent; break;
                case EMsgTel.MsgTelPressKeyRes:
                // Both press-key reply sub types go to the single press-key event.
                case EMsgTel.MsgTelPressKeyRes2: handler = TelPressKeyResEvent; break;
                case EMsgTel.MsgTelStatusRes: handler = TelStatusResEvent; break;
                case EMsgTel.MsgTelStatusNotify: handler = TelStatusNotifyResEvent; break;
                case EMsgTel.MsgTelPbGetRes: handler = TelPbGetResEvent; break;
                case EMsgTel.MsgTelPbSetRes: handler = TelPbSetResEvent; break;
                case EMsgTel.MsgTelPbCleanRes: handler = TelPbCleanResEvent; break;
                case EMsgTel.MsgTelPbModifyRes: handler = TelPbModifyResEvent; break;
                case EMsgTel.MsgTelLogGetRes: handler = TelLogGetResEvent; break;
                case EMsgTel.MsgTelLogSetRes: handler = TelLogSetResEvent; break;
                case EMsgTel.MsgTelLogCleanRes: handler = TelLogCleanResEvent; break;
            }
            // The event was copied into handler first, so the null check and the call use the same
            // subscriber list.
            handler?.Invoke(e);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Title = Resources.TEL_Title;
            _tabs[0].MyText = Resources.TEL_Contact;
            _tabs[1].MyText = Resources.TEL_Dial;
            _tabs[2].MyText = Resources.TEL_Log;
            foreach (var page in _pages)
                page.ChangeLanguage();
        }
    }
}
