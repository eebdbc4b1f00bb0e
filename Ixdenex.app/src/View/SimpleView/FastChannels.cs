/*
 * Shows a small arrow control that, on a left click, pops up a menu of channel names and makes the
 * chosen channel the current one across the views. InOrOut picks the direction: the input branch
 * reads input names and visibility, and the output branch reads output names and visibility.
 * OnMouseClick rebuilds contextMenuStrip_inputs on each click and stores each channel's index in
 * the item's Tag. contextMenuStrip_inputs_ItemClicked reads that Tag back, updates CurrentIoView
 * and every main view of the same direction, then sends a mouse-down to the matching channel view.
 * The constructor hooks MainView.ResEvent so an open menu is closed when MainView raises that
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Reflection;
using Ixdenex.gui;
using Win = System.Windows;
using WinControl = System.Windows.Forms;
using System.Drawing;
using Ixdenex.bas.Configuration;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.Service;


namespace Ixdenex.app.View.SimpleView
{
    public partial class FastChannels : System.Windows.Forms.Control
    {
        /// <summary>
        /// 是输入还是输出
        /// </summary>
        public EViewType InOrOut { get; set; }

        public FastChannels()
        {
            // InitializeComponent must run first, because it creates contextMenuStrip_inputs,
            // whose font is set a few lines below.
            InitializeComponent();

            //更换字体，使用全局字体并保留各控件原有的字号
            this.ChangeFontSize(this.Controls);

            // The menu strip is not in this.Controls, so ChangeFontSize never reaches it; it is
            // given the global font directly, size included.
            this.contextMenuStrip_inputs.Font = bas.Manager.DevManager.GlobalFont;


            //MainView页面在响应事件前先隐藏本控件
            MainView.ResEvent += new System.EventHandler(this.MainView_ResEvent);
        }

        //MainView页面在响应事件前先隐藏本控件
        void MainView_ResEvent(object sender, EventArgs e)
        {
            // Hides the menu only when it is open; a closed menu is left as it is.
            if (this.contextMenuStrip_inputs.Visible)
                this.contextMenuStrip_inputs.Hide();
        }

        private void FastChannels_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 将控件及其子控件的字体更换为全局字体，字号保持不变
        /// </summary>
        /// <param name="parent">要处理的控件集合</param>
        private void ChangeFontSize(WinControl.Control.ControlCollection parent)
        {
            // Walks the tree depth-first and gives each control a new Font in the global family at
            // its own size, so a 9pt child stays 9pt; controls with children are handled by the
            // recursive call.
            foreach (WinControl.Control item in parent)
            {
                item.Font = new System.Drawing.Font(bas.Manager.DevManager.GlobalFont.FontFamily, item.Font.Size);

                if (item.HasChildren)
                {
                    this.ChangeFontSize(item.Controls);
                }
            }
        }


        protected override void OnMouseClick(WinControl.MouseEventArgs e)
        {
            // Only the left button opens the menu, but both branches call base.OnMouseClick for
            // any button, so MouseClick subscribers still get the event.
            if (InOrOut == EViewType.In)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    AllMixerViewData viewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;


                    InputCollectionView inputCollectionView = ViewCollection.GetView<InputCollectionView>();

                    // Clearing first stops items from piling up across clicks, and each menu shows
                    // the current names and visibility.
                    contextMenuStrip_inputs.Items.Clear();

                    // An item is built for every analog channel but added only if the collection
                    // view shows it, so a menu position can differ from the channel number; the
                    // Tag keeps the real index.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        ToolStripItem item = new ToolStripMenuItem()
                        {
                            Text = viewData.InputChanName[i].Value,
                            Tag = i
                        };

                        if (inputCollectionView.IsVisiable(i))
                            contextMenuStrip_inputs.Items.Add(item);
                    }


                    // On Dante1616 modules the digital channels are appended after the analog
                    // ones. Their names come from MatrixMixerViewData, whose type is looked up by
                    // name in this namespace. Each digital Tag is offset by 16, so digital channel
                    // 0 gets Tag 16.
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    {
                        MatrixParm x = new MatrixParm() { CurInIndex = 1, CurOutIndex = 1, TotalOutnum = 34, TotalInNum = 39 };
                        List<int> ItemChnNums = new List<int>();
                        Type viewType = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".MatrixMixerViewData", false);

                        MatrixMixerViewData viewData16x16 = ViewDataService.GetViewData(viewType, x, ItemChnNums) as MatrixMixerViewData;

                        for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                        {
                            ToolStripItem item = new ToolStripMenuItem()
                            {
                                Text = viewData16x16.InputChanName[i].Value,
                                Tag = i + 16
                            };
                            contextMenuStrip_inputs.Items.Add(item);
                        }
                    }
                    // Opens the menu at the control's left edge, 2 pixels above its bottom edge.
                    contextMenuStrip_inputs.Show(this, 0, this.Height - 2);
                }

                base.OnMouseClick(e);
            }
            else
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    AllMixerViewData viewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;


                    OutputCollectionView outputCollectionView = ViewCollection.GetView<OutputCollectionView>();

                    contextMenuStrip_inputs.Items.Clear();

                    // Mirrors the input branch with output counts, names and visibility, though
                    // the digital loop below still runs to InDigitChnNum.
                    for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                    {
                        ToolStripItem item = new ToolStripMenuItem()
                        {
                            Text = viewData.OutputChanName[i].Value,
                            Tag = i
                        };

                        if (outputCollectionView.IsVisiable(i))
                            contextMenuStrip_inputs.Items.Add(item);
                    }


                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    {
                        MatrixParm x = new MatrixParm() { CurInIndex = 1, CurOutIndex = 1, TotalOutnum = 34, TotalInNum = 39 };
                        List<int> ItemChnNums = new List<int>();
                        Type viewType = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".MatrixMixerViewData", false);
                        MatrixMixerViewData viewData16x16 = ViewDataService.GetViewData(viewType, x, ItemChnNums) as MatrixMixerViewData;
                        
                        for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                        {
                            ToolStripItem item = new ToolStripMenuItem()
                            {
                                Text = viewData16x16.OutputChanName[i].Value,
                                Tag = i + 16
                            };
                            contextMenuStrip_inputs.Items.Add(item);
                        }
                    }
                    contextMenuStrip_inputs.Show(this, 0, this.Height - 2);
                }

                base.OnMouseClick(e);
            }
        }

        private void contextMenuStrip_inputs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (InOrOut == EViewType.In)
            {
                // The Tag is parsed back from its string form; it holds an analog index or a
                // digital index plus 16.
                int index = int.Parse(e.ClickedItem.Tag.ToString());

                // Sets the current input number, then has every registered main view marked as an
                // input view reload its data for that index.
                CurrentIoView.CurrentInNumber = index;

                foreach (var item in ViewCollection.BaseMainViewDic.Values)
                {
                    if (item.InOrOut == EViewType.In)
                        ViewCollection.UpdateViewData(item.GetType(), index, EViewType.In, 0);
                }

                // Builds a left mouse-down at (0,0) with zero clicks and passes it to the view
                // named InputView plus the index, for example InputView16. If no such view is
                // registered, the method stops after the shared state is updated.
                WinControl.MouseEventArgs em = new WinControl.MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                InputView view = ViewCollection.GetView<InputView>("InputView" + index);
                if (view == null)
                    return;
                view.OnControlAndChild_MouseDown(view, em);
            }
            else
            {
                // Mirrors the input branch: it sets CurrentOutNumber, updates the output main
                // views and targets OutputView plus the index.
                int index = int.Parse(e.ClickedItem.Tag.ToString());

                CurrentIoView.CurrentOutNumber = index;

                foreach (var item in ViewCollection.BaseMainViewDic.Values)
                {
                    if (item.InOrOut == EViewType.Out)
                        ViewCollection.UpdateViewData(item.GetType(), index, EViewType.Out, 0);
                }

                WinControl.MouseEventArgs em = new WinControl.MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                OutputView view = ViewCollection.GetView<OutputView>("OutputView" + index);
                if (view == null)
                    return;
                view.OnControlAndChild_MouseDown(view, em);
            }
        }
    }
}
