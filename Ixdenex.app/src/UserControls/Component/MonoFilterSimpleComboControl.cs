/*
 * Edits one crossover filter through child controls that the constructor creates and places
 * itself. Setting MonoFilterParam copies the bypass flag, type, order and frequency into the
 * controls and then calls Type_PropertyChanging. That method rebuilds the order list for the
 * chosen type and shows the names of the current type and order; a change in the type combo calls
 * it too. ChangeLanguage fills the type list from resources and refreshes the same way. The
 * constructor calls ChangeLanguage before any filter is set, so that first refresh returns early
 * and only the type list gets built.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 分频器的一个滤波器（高通或低通）：直通、类型、阶数、频率
    /// </summary>
    [ToolboxItem(false)]
    public class MonoFilterSimpleComboControl : UserControl
    {
        private readonly CheckedButton checkedButton_ByPass = new CheckedButton();
        private readonly ComboFormBox comboFormBox_Type = new ComboFormBox();
        private readonly ComboFormBox comboFormBox_Order = new ComboFormBox();
        private readonly MyLabel label_Freq = new MyLabel();
        private readonly MyTextBox myTextBox_Freq = new MyTextBox();
        private MonoFilter _monoFilterParam;

        public MonoFilterSimpleComboControl()
        {
            checkedButton_ByPass.Name = "checkedButton_ByPass";
            checkedButton_ByPass.SetBounds(10, 10, 90, 24);
            comboFormBox_Type.Name = "comboFormBox_Type";
            comboFormBox_Type.SetBounds(10, 45, 120, 22);
            comboFormBox_Order.Name = "comboFormBox_Order";
            comboFormBox_Order.SetBounds(140, 45, 120, 22);
            label_Freq.Name = "label_Freq";
            label_Freq.SetBounds(10, 80, 60, 20);
            myTextBox_Freq.Name = "myTextBox_Freq";
            myTextBox_Freq.IsNumberText = true;
            myTextBox_Freq.SetBounds(75, 80, 80, 20);
            // The event arguments are dropped; Type_PropertyChanging uses neither of them.
            comboFormBox_Type.SelectItemChanged += (s, e) => Type_PropertyChanging(s, null);
            Controls.AddRange(new Control[] { checkedButton_ByPass, comboFormBox_Type, comboFormBox_Order, label_Freq, myTextBox_Freq });
            ChangeLanguage();
        }

        public string ByPassButtonText
        {
            get { return checkedButton_ByPass.MyText; }
            set { checkedButton_ByPass.MyText = value; }
        }

        public string ByPassButtonCheckText
        {
            get { return checkedButton_ByPass.CheckText; }
            set { checkedButton_ByPass.CheckText = value; }
        }

        public string ByPassButtonUnCheckText
        {
            get { return checkedButton_ByPass.UnCheckText; }
            set { checkedButton_ByPass.UnCheckText = value; }
        }

        /// <summary>
        /// 滤波器参数：直通、类型（FType）、阶数（FOrder）与频率双向绑定到各控件
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MonoFilter MonoFilterParam
        {
            get { return _monoFilterParam; }
            set
            {
                _monoFilterParam = value;
                // A null filter is stored, but the controls keep showing the values of the
                // previous filter.
                if (value == null) return;
                checkedButton_ByPass.Value = value.ByPass;
                comboFormBox_Type.Value = value.FType;
                comboFormBox_Order.Value = value.FOrder;
                myTextBox_Freq.Value = value.Freq;
                Type_PropertyChanging(null, null);
            }
        }

        /// <summary>
        /// 类型改变后：Linkwitz-Riley 只有偶数阶（12/24/36/48 dB），其余 6-48 dB；显示当前类型与阶数
        /// </summary>
        public void Type_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (_monoFilterParam == null) return;
            // Type value 2 is the Linkwitz entry built in ChangeLanguage.
            bool linkwitz = _monoFilterParam.FType.Value == 2;
            // Each item pairs a label with the order index o, not with a dB value. o runs from 0
            // to 7 and the label is (o + 1) * 6, so 0 gives 6dB/Oct and 7 gives 48dB/Oct. For
            // Linkwitz only odd o is kept: 1, 3, 5 and 7.
            comboFormBox_Order.DataSource = Enumerable.Range(0, 8).Where(o => !linkwitz || o % 2 == 1)
                .Select(o => new DorpDownPair<string, object>((o + 1) * 6 + "dB/Oct", o)).ToList();
            Show(comboFormBox_Type, _monoFilterParam.FType.Value);
            // Show leaves the text unchanged when no item matches, for example an even FOrder
            // index under Linkwitz.
            Show(comboFormBox_Order, _monoFilterParam.FOrder.Value);
        }

        private static void Show(ComboFormBox box, int value)
        {
            // The cast assumes every item value is a boxed int, as it is in both lists built here.
            var item = box.DataSource?.Find(p => (int)p.Value == value);
            if (item != null) box.MyText = item.Name;
        }

        public void ChangeLanguage()
        {
            comboFormBox_Type.DataSource = new List<DorpDownPair<string, object>>
            {
                new DorpDownPair<string, object>(Resources.XOVERView_ButterWorth, 0),
                new DorpDownPair<string, object>(Resources.XOVERView_Bessel, 1),
                new DorpDownPair<string, object>(Resources.XOVERView_Linkwitz, 2)
            };
            label_Freq.MyText = Resources.XOVERView_Freq;
            label_Freq.ForeColor = Color.White;
            // Re-shows the current type and order, so their names come from the new language's
            // list.
            Type_PropertyChanging(null, null);
        }
    }
}
