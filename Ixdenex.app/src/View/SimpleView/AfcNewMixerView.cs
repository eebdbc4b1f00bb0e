/*
 * Lays out and binds the mixer screen for a feedback-control module. The screen has four button
 * columns: local inputs, local outputs, Dante inputs and Dante outputs, plus extra route buttons
 * such as Ducker, SPL, USB and TEL. UpdateParam reads the channel counts and feature flags from
 * BasicConfig.ModuleInfo. It attaches each button's IsChecked to a value in _afcMixerData,
 * subscribes to changes and ends with AutoLayOut. Uiinit computes every button rectangle and
 * picture set from btnHeight, btnWidth, _isAutosize and _isSameBtn. Change handlers then keep
 * output routes enabled only while some input route is set, clearing output routes when none is,
 * and repaint the button whose value changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;
using System.Linq;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AfcNewMixerView : BaseView
    {
        /// <summary>
        /// 界面自动布局
        /// </summary>
        private void Uiinit()
        {
            // Each column has two sub-columns: indexes 0-7 go at x and indexes 8-15 at x1. For
            // example, with btnHeight 20, x1 is 32 + 20 = 52.
            int x = 12;
            int x1 = (int)(1.6f * btnHeight) + 20;

            // Half the extra height gained when the view is taller than initHeight, scaled against
            // a 330-pixel base. If Height is 1.2 times initHeight, this gives (396 - 330) / 2 = 33
            // pixels, which shifts the labels down in fixed-size mode.
            int addH = ((int)(this.Height * 330f / initHeight) - 330) / 2;

            //重置label的Y坐标
            label_In.Location = new Point(btnHeight - 11,
                _isAutosize ? startY2 + 2 : startY + addH);
            // Column pitch is 3.52 * btnHeight + 27. With btnHeight 20 that is 70 + 27 = 97, so
            // the four labels start at 9, 106, 203 and 300.
            label_Out.Location = new Point(btnHeight - 11 + (int)(3.52f * btnHeight) + 27,
                _isAutosize ? startY2 + 2 : startY + addH);
            label_DanteInput.Location = new Point(btnHeight - 11 + ((int)(3.52f * btnHeight) + 27) * 2,
                _isAutosize ? startY2 + 2 : startY + addH);
            label_DanteOutput.Location = new Point(btnHeight - 11 + ((int)(3.52f * btnHeight) + 27) * 3,
                _isAutosize ? startY2 + 2 : startY + addH);

            // First button row: startY in autosize mode, otherwise one pixel above the bottom of
            // the input label so the buttons sit directly under it.
            int y = _isAutosize ? startY : label_In.Bottom - 1;

            //断线MIX输入输出按键名称需要单独处理
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                // On modules flagged IsUnNormal, indexes 4-7 are hidden in UpdateParam. Buttons
                // 8-15 therefore take disText[4..11], so the visible buttons read disText 0-11
                // without a gap.
                for (int i = 0; i < 16; i++)
                {
                    if (i >= 8)
                    {
                        // For example, button 8 shows disText[4] and button 15 shows disText[11].
                        // disText must hold at least 12 entries here and 16 in the other branch.
                        _mixOutButtonList[i].MyText = disText[i - 4];
                        _mixButtonList[i].MyText = disText[i - 4];
                    }
                    else
                    {
                        _mixOutButtonList[i].MyText = disText[i];
                        _mixButtonList[i].MyText = disText[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    _mixOutButtonList[i].MyText = disText[i];
                    _mixButtonList[i].MyText = disText[i];
                }
            }

            //输入MIX
            for (int i = 0; i < _mixButtonList.Count; i++)
            {
                // With eight or fewer input channels, one wide column is used with the large "_L"
                // pictures. With more channels, each button is narrow so that two sub-columns fit
                // side by side.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                    _mixButtonList[i].MixRect = new Rectangle(x, y,
                         _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, btnHeight1);
                    _mixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_MIC4_L : check_L_image;
                    _mixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5_L : default_L_image;
                    _mixButtonList[i].UnEnablePic = _isSameBtn ? (AFC_MIC3_L) : default_L_image;
                }
                else
                {
                    _mixButtonList[i].MixRect = new Rectangle(x1, y,
                        _isAutosize ? (int)(1.6f * btnHeight) : btnWidth, btnHeight);
                    _mixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_MIC4_L : check_image;
                    _mixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5_L : default_image;
                    _mixButtonList[i].UnEnablePic = _isSameBtn ? (AFC_MIC3_L) : default_image;
                }
              
                // Overrides the X set above: indexes below 8 go to the left sub-column and the
                // rest to the right one, whatever the channel count.
                if(i<8)
                    _mixButtonList[i].MixRect.Location = new Point(x, y);
                else
                    _mixButtonList[i].MixRect.Location = new Point(x1, y);
                // After index 7, y returns to the first row to start the second sub-column.
                // Otherwise y steps down one row (btnHeight + 5). With 16 buttons, y ends eight
                // rows below the start.
                y = i == 7 ? _isAutosize ? startY : label_In.Bottom - 1 : y + (btnHeight + 5);
            }

            // AutoMixer and SPL get the same rectangle under the input column. Only one of them
            // can show, because UpdateParam always hides AutoMixer.
            checkedButton_AutoMixer.MixRect = new Rectangle(x, y,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
            checkedButton_SPL.MixRect = new Rectangle(x, y,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
            // Ducker sits a fixed 31 pixels below SPL, not one button row.
            checkedButton_Ducker.MixRect = new Rectangle(x, y + 31,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);

            //输出MIX
            y = _isAutosize ? startY : label_In.Bottom - 1;
            // Move both sub-column X values one column pitch right for the local output buttons.
            x = x + (int)(3.52f * btnHeight) + 27;
            x1 = x1 + (int)(3.52f * btnHeight) + 27;
            for (int i = 0; i < _mixOutButtonList.Count; i++)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum <= 8)
                {
                    _mixOutButtonList[i].MixRect = new Rectangle(x, y,
                         _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, btnHeight1);
                    _mixOutButtonList[i].CheckedBackPic = _isSameBtn ? AFC_spk5_L : check_L_image;
                    _mixOutButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5_L : default_L_image;
                    _mixOutButtonList[i].UnEnablePic = _isSameBtn ? (AFC_MIC3_L) : default_L_image;
                }
                else
                {
                    _mixOutButtonList[i].MixRect = new Rectangle(x1, y,
                        _isAutosize ? (int)(1.6f * btnHeight) : btnWidth, btnHeight);
                    _mixOutButtonList[i].CheckedBackPic = _isSameBtn ? AFC_spk5 : check_image;
                    _mixOutButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5 : default_image;
                    _mixOutButtonList[i].UnEnablePic = _isSameBtn ? AFC_MIC3 : default_image; 
                }
                if(i<8)
                    _mixOutButtonList[i].MixRect.Location = new Point(x, y);
                else
                   _mixOutButtonList[i].MixRect.Location = new Point(x1, y);
                y = i == 7 ? _isAutosize ? startY : label_Out.Bottom - 1 : y + (btnHeight + 5);
            }
            // USB goes in the first free row under the output buttons, and USB2 goes one row
            // (btnHeight + 6) lower.
            checkedButton_USB.MixRect = new Rectangle(x, y,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
            y = y + btnHeight + 6;
            checkedButton_USB2.MixRect = new Rectangle(x, y,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);

            // A visible TEL button takes the same Y as USB2. A hidden one is placed one more row
            // down with the autosize width and btnHeight.
            if (checkedButton_TEL.Visible)
            {
                checkedButton_TEL.MixRect = new Rectangle(x, y,
                _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
            }
            else
            {
                checkedButton_TEL.MixRect = new Rectangle(x, y + (btnHeight + 6), (int)(3.52f * btnHeight), btnHeight);
            }

            //Dante输入MIX
            y = _isAutosize ? startY : label_In.Bottom - 1;
            x = x + (int)(3.52f * btnHeight) + 27;
            x1 = x1 + (int)(3.52f * btnHeight) + 27;
            // Dante inputs use a third column, sized the same way by InDigitChnNum. Their labels
            // are 1-based channel numbers, not disText.
            for (int i = 0; i < _danteMixButtonList.Count; i++)
            {
                _danteMixButtonList[i].MyText = (i + 1).ToString();
                if (BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum <= 8)
                {
                    _danteMixButtonList[i].MixRect = new Rectangle(x, y,
                        _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
                    _danteMixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_MIC4_L : check_L_image;
                    _danteMixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5_L : default_L_image;
                    _danteMixButtonList[i].UnEnablePic = _isSameBtn ? (AFC_MIC3_L) : default_L_image;
                }
                else
                {
                    _danteMixButtonList[i].MixRect = new Rectangle(x1, y,
                        _isAutosize ? (int)(1.6f * btnHeight) : btnWidth, btnHeight);
                    _danteMixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_MIC4 : check_image;
                    _danteMixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5 : default_image;
                    _danteMixButtonList[i].UnEnablePic = _isSameBtn ? AFC_MIC3 : default_image;
                }
                if (i < 8)
                    _danteMixButtonList[i].MixRect.Location = new Point(x, y);
                else
                    _danteMixButtonList[i].MixRect.Location = new Point(x1, y);
                y = i == 7 ? _isAutosize ? startY : label_Out.Bottom - 1 : y + (btnHeight + 5);
            }

            //Dante输出MIX
            y = _isAutosize ? startY : label_In.Bottom - 1;
            // Dante outputs take the fourth column, with wide or narrow buttons chosen by
            // OutDigitChnNum.
            x = x + (int)(3.52f * btnHeight) + 27;
            x1 = x1 + (int)(3.52f * btnHeight) + 27;
            for (int i = 0; i < _danteOutMixButtonList.Count; i++)
            {
                _danteOutMixButtonList[i].MyText = (i + 1).ToString();
                if (BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteOutMixButtonList[i].MixRect = new Rectangle(x, y,
                        _isAutosize ? (int)(3.52f * btnHeight) : btnWidth * 2, _isAutosize ? btnHeight : btnHeight1);
                    _danteOutMixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_spk5_L : check_L_image;
                    _danteOutMixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5_L : default_L_image;
                    _danteOutMixButtonList[i].UnEnablePic = _isSameBtn ? (AFC_MIC3_L) : default_L_image;
                }
                else
                {
                    _danteOutMixButtonList[i].MixRect = new Rectangle(x1, y, _isAutosize ? (int)(1.6f * btnHeight) : btnWidth, btnHeight);
                    _danteOutMixButtonList[i].CheckedBackPic = _isSameBtn ? AFC_spk5 : check_image;
                    _danteOutMixButtonList[i].UnCheckedBackPic = _isSameBtn ? AFC_UNSET5 : default_image;
                    _danteOutMixButtonList[i].UnEnablePic = _isSameBtn ? AFC_MIC3 : default_image;
                }
                if (i < 8)
                    _danteOutMixButtonList[i].MixRect.Location = new Point(x, y);
                else
                    _danteOutMixButtonList[i].MixRect.Location = new Point(x1, y);
                y = i == 7 ? _isAutosize ? startY : label_Out.Bottom - 1 : y + (btnHeight + 5);
            }
          
            // The six extra route buttons choose their pictures by _isAutosize, not by _isSameBtn
            // as the channel buttons do. They also take their text colours from the BaseView
            // statics.
            checkedButton_AutoMixer.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_AutoMixer.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_AutoMixer.UnEnablePic = _isAutosize ? AFC_MIC3  : default_L_image;
            checkedButton_AutoMixer.CheckedColor = BaseView.checkForeColor;
            checkedButton_AutoMixer.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_AutoMixer.UnEnabledColor = BaseView.unenableForeColor;

            checkedButton_SPL.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_SPL.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_SPL.UnEnablePic = _isAutosize ? AFC_MIC3 : default_L_image;
            checkedButton_SPL.CheckedColor = BaseView.checkForeColor;
            checkedButton_SPL.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_SPL.UnEnabledColor = BaseView.unenableForeColor;

            checkedButton_Ducker.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_Ducker.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_Ducker.UnEnablePic = _isAutosize ? AFC_MIC3 : default_L_image;
            checkedButton_Ducker.CheckedColor = BaseView.checkForeColor;
            checkedButton_Ducker.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_Ducker.UnEnabledColor = BaseView.unenableForeColor;

            checkedButton_USB.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_USB.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_USB.UnEnablePic = _isAutosize ? AFC_MIC3 : default_L_image;
            checkedButton_USB.CheckedColor = BaseView.checkForeColor;
            checkedButton_USB.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_USB.UnEnabledColor = BaseView.unenableForeColor;

            checkedButton_USB2.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_USB2.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_USB2.UnEnablePic = _isAutosize ? AFC_MIC3 : default_L_image;
            checkedButton_USB2.CheckedColor = BaseView.checkForeColor;
            checkedButton_USB2.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_USB2.UnEnabledColor = BaseView.unenableForeColor;

            checkedButton_TEL.CheckedBackPic = _isAutosize ? AFC_MIC4 : check_L_image;
            checkedButton_TEL.UnCheckedBackPic = _isAutosize ? AFC_UNSET5 : default_L_image;
            checkedButton_TEL.UnEnablePic = _isAutosize ? AFC_MIC3 : default_L_image;
            checkedButton_TEL.CheckedColor = BaseView.checkForeColor;
            checkedButton_TEL.UnCheckedColor = BaseView.normalForeColor;
            checkedButton_TEL.UnEnabledColor = BaseView.unenableForeColor;

            // Turn on picture drawing for the extra buttons so DrawMixerButton uses the pictures
            // assigned above.
            checkedButton_AutoMixer.IsShowPic = true;
            checkedButton_SPL.IsShowPic = true;
            checkedButton_Ducker.IsShowPic = true;
            checkedButton_USB.IsShowPic = true;
            checkedButton_USB2.IsShowPic = true;
            checkedButton_TEL.IsShowPic = true;
        }

        /// <summary>
        /// Enables local output, Dante output, USB, USB2 and TEL routes only if at least one input
        /// source is routed: a local input, a Dante input, Ducker or SPL. Does nothing while
        /// _afcMixerData is null.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            if (_afcMixerData != null)
            {
                bool isCanChoose = false;
                // GetRange throws ArgumentException if DanteMixerValues holds fewer than
                // InDigitChnNum items. The zero check skips the Dante lookup on modules without
                // Dante inputs.
                if (BasicConfig.ModuleInfo.InDigitChnNum != 0)
                {
                    //danteInput
                    isCanChoose = _afcMixerData.DanteMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);
                }

                // Example: with InChnnNum 8, only input 3 checked, and Ducker and SPL off, the
                // result is true. With every input cleared, it becomes false.
                isCanChoose = (_afcMixerData.MixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InChnnNum).Exists(d => d.Value)) || isCanChoose || _afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value;

                for (int i = 0; i < _mixOutButtonList.Count; i++)
                    _mixOutButtonList[i].Enabled = isCanChoose;

                // When no input is routed, the output selections are cleared as well.
                // IsSendToDevice is set on the current vertex before the values change.
                if (!isCanChoose)
                {
                    if (DevManager.CurrentVertex != null)
                        DevManager.CurrentVertex.IsSendToDevice = true;

                    // Clears only the first OutChnnNum output buttons, so this count must not
                    // exceed _mixOutButtonList.Count.
                    for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                        _mixOutButtonList[i].IsChecked.Value = false;
                }

                // Dante outputs and the USB, USB2 and TEL routes follow the same flag. They are
                // disabled but left checked.
                for (int i = 0; i < _danteOutMixButtonList.Count; i++)
                    _danteOutMixButtonList[i].Enabled = isCanChoose;

                checkedButton_USB.Enabled = isCanChoose;
                checkedButton_USB2.Enabled = isCanChoose;
                checkedButton_TEL.Enabled = isCanChoose;
            }
        }

        /// <summary>
        /// 输入MIX数据改变
        /// </summary>
        private void afcMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// 输入EXTBypass数据改变
        /// </summary>
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Finds which extension slot raised the event. Array.IndexOf returns -1 for a sender
            // not in ExtBypass, and the ExtMixer lookup below would then throw.
            int index = Array.IndexOf(_allMixerViewData.ExtBypass, sender);

            // The slot's outputs stay usable only if its ExtMixer row has a true entry and its
            // bypass is off.
            bool isEnable = (Array.Exists(_allMixerViewData.ExtMixer[index],
              d => d.Value)) && !_allMixerViewData.ExtBypass[index].Value;

            // Always walks 16 output buttons, so _mixOutButtonList and MixerValues must each hold
            // at least 16 entries.
            for (int i = 0; i < 16; i++)
            {
                _mixOutButtonList[i].Enabled = isEnable;
                if (!isEnable)
                {
                    if (DevManager.CurrentVertex != null)
                        DevManager.CurrentVertex.IsSendToDevice = true;

                    // Extension slots occupy columns from 16 upward in each output row of
                    // MixerValues. Slot 1, for example, clears column 17 of rows 0-15.
                    _allMixerViewData.MixerValues[i][index + 16].Value = false;
                }
            }
            checkedButton_USB.Enabled = isEnable;
            checkedButton_USB2.Enabled = isEnable;
            checkedButton_TEL.Enabled = isEnable;
        }

        /// <summary>
        /// Looks up the view data for the type named "AllMixerViewData" in this class's namespace.
        /// GetType with false returns null instead of throwing when that type does not exist.
        /// </summary>
        private AllMixerViewData GetAllMixDataView()
        {
            var viewType = System.Reflection.Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewData", false);
            // The "as" cast yields null if the service returns something other than
            // AllMixerViewData, so callers must check for null.
            return Service.ViewDataService.GetViewData(viewType) as AllMixerViewData;
        }

        /// <summary>
        /// 更新设备参数
        /// </summary>
        private void UpdateParam()
        {
            // USB2 needs both USB and stereo USB support. The other flags map one-to-one.
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_USB2.Visible = BasicConfig.ModuleInfo.IsHaveUSB && BasicConfig.ModuleInfo.IsHaveUsbStereo;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;

            // AutoMixer is always hidden. Ducker and SPL show only on modules without an
            // automixer, and when shown they share a position.
            checkedButton_AutoMixer.Visible = false;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;

            if (_afcMixerData != null)
            {
                textbox_Time.Value = _afcMixerData.DecTime;
                checkedButton_Enable.Value = _afcMixerData.IsEnabled;
                checkedButton_Bypass.Value = _afcMixerData.ByPass;

                //更新MIX输入的数据
                for (int i = 0; i < _mixButtonList.Count; i++)
                {
                    // Buttons past InChnnNum are hidden and keep whatever IsChecked they had
                    // before.
                    _mixButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                        _mixButtonList[i].IsChecked = _afcMixerData.MixerValues[i];

                    // On IsUnNormal modules this replaces the count-based visibility: indexes 0-3
                    // and every index from 8 upward are shown, and 4-7 are hidden.
                    if (BasicConfig.ModuleInfo.IsUnNormal)
                        _mixButtonList[i].Visible = (i < 4 || i >= 8);
                }

                //更新Dante MIX输入的数据
                for (int i = 0; i < _danteMixButtonList.Count; i++)
                {
                    // Dante input buttons are shown and bound only up to InDigitChnNum. Dante
                    // output buttons follow the same rule with OutDigitChnNum.
                    _danteMixButtonList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    if (i < BasicConfig.ModuleInfo.InDigitChnNum)
                        _danteMixButtonList[i].IsChecked = _afcMixerData.DanteMixerValues[i];
                }

                //更新Dante MIX输出的数据
                for (int i = 0; i < _danteOutMixButtonList.Count; i++)
                {
                    _danteOutMixButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                    if (i < BasicConfig.ModuleInfo.OutDigitChnNum)
                        _danteOutMixButtonList[i].IsChecked =
                            _afcMixerData.DanteOutMixerValues[i];
                }

                // Binds only as many comboboxes as there are EQ filters. Any extra comboboxes keep
                // their old value.
                for (int i = 0; i < _comboBoxList.Count; i++)
                {
                    if (i < _afcMixerData.EQFilter.Count)
                        _comboBoxList[i].Value = _afcMixerData.EQFilter[i].FType;
                }

                // The hidden AutoMixer button is bound to the same ducker value as
                // checkedButton_Ducker.
                checkedButton_AutoMixer.IsChecked = _afcMixerData.DuckerMixerValues;

                checkedButton_Ducker.IsChecked = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.IsChecked = _afcMixerData.SplMixerValues;

                checkedButton_USB.IsChecked = _afcMixerData.UsbMixerValue;
                checkedButton_USB2.IsChecked = _afcMixerData.UsbMixerValue2;

                _comboBoxLevel.Value = _afcMixerData.AfcLevel;
                AfcTypeBox.Value = _afcMixerData.AfcType;

                // The handler is called once right away with null arguments so the level dropdown
                // matches the current value before any change arrives.
                _afcMixerData.AfcLevel.PropertyChanged += ANSLevel_PropertyChanged;
                ANSLevel_PropertyChanged(null, null);

                _afcMixerData.AfcType.PropertyChanged += AfcType_PropertyChanged;
                AfcType_PropertyChanged(null, null);

                //更改MixOut按钮状态
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    // Removing the handler before adding it keeps one subscription per filter when
                    // UpdateParam runs again. Calling it directly applies the current filter type
                    // now.
                    _afcMixerData.EQFilter[i].FType.PropertyChanged -= Resonance_Changed;
                    _afcMixerData.EQFilter[i].FType.PropertyChanged += Resonance_Changed;
                    Resonance_Changed(_afcMixerData.EQFilter[i].FType, null);
                }

                //更新MIX输出的数据
                for (int i = 0; i < _mixOutButtonList.Count; i++)
                {
                    // Every output button is bound regardless of OutChnnNum, so
                    // LocalOutMixerValues must have as many items as _mixOutButtonList.
                    _mixOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    _mixOutButtonList[i].IsChecked =
                        _afcMixerData.LocalOutMixerValues[i];

                    // On IsUnNormal modules, output visibility overrides OutChnnNum in the same
                    // way as the inputs: 0-3 and 8 upward are shown.
                    if (BasicConfig.ModuleInfo.IsUnNormal)
                        _mixOutButtonList[i].Visible = (i < 4 || i >= 8);
                }

                //为所有Mixer按钮注册事件
                for (int i = 0; i < _allButtonList.Count; i++)
                {
                    // Buttons without a bound value are skipped. The remove-then-add pattern again
                    // avoids duplicate repaint handlers.
                    if (_allButtonList[i].IsChecked != null)
                    {
                        _allButtonList[i].IsChecked.PropertyChanged -= AllButtonList_IsChecked_Changed;
                        _allButtonList[i].IsChecked.PropertyChanged += AllButtonList_IsChecked_Changed;
                    }
                }
               
                //不需要回音消除的机型 不显示关闭按钮
                IsShowColseBox = !BasicConfig.ModuleInfo.IsHaveAEC;
            }

            //更新基础数据
            if (_allMixerViewData != null)
            {
                // TEL is bound to row 17, column 16 of the shared MixerValues table, not to
                // _afcMixerData.
                checkedButton_TEL.IsChecked = _allMixerViewData.MixerValues[17][16];
            }
            // Recompute enabled states and run the other view handlers with null arguments so the
            // screen reflects the freshly bound data.
            IsOutButtonEnabledd();
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            afcMixerView_PropertyChanged(null, null);

            BindValue();

            // The AFC panel shows only when AfcType is nonzero.
            if (_afcMixerData != null)
                panelafc.Visible = _afcMixerData.AfcType.Value != 0;
            

            // Layout runs last so it sees the final visibility set above.
            AutoLayOut();
        }

        /// <summary>
        /// Repaints the single button whose bound bool changed. Senders that are not a bound
        /// NotifyValue&lt;bool&gt; are ignored.
        /// </summary>
        private void AllButtonList_IsChecked_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                // The "as" cast gives null for any other sender type. The Find below then matches
                // no button and the method returns.
                var mixbtnValue = sender as NotifyValue<bool>;
                var bl = _allButtonList.FindAll(d => d.IsChecked != null);
                // Matches by the same value object the button holds. This works because
                // UpdateParam assigns the data objects directly to IsChecked.
                var btn = bl.Find(d => d.IsChecked.Equals(mixbtnValue));
                if (btn == null) return;
                // The button is drawn immediately on a fresh Graphics. Invalidate then queues a
                // full repaint through OnPaint.
                UpdateBtn(btn, CreateGraphics());
                Invalidate();

            }
        }

        /// <summary>
        /// Selects the dropdown entry whose value equals AfcLevel and syncs coboxEx_level to the
        /// same name. If no entry matches, both controls stay unchanged.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (_comboBoxLevel.DataSource.Find(d => (byte)d.Value == _afcMixerData.AfcLevel.Value) != null)
                {
                    // The unboxing cast to byte needs the entries to hold boxed bytes, as
                    // UpdateData creates them. Example: AfcLevel 2 selects the third name from the
                    // level resource.
                    _comboBoxLevel.DorpDownSelectItem = _comboBoxLevel.DataSource.Find(d => (byte)d.Value == _afcMixerData.AfcLevel.Value);
                    // The index is found by name through Getindex on _levelName, not taken from
                    // AfcLevel directly.
                    coboxEx_level.SetItemIndex(Getindex(_levelName, _comboBoxLevel.DorpDownSelectItem.Name));
                } 
        }

        /// <summary>
        /// Selects the AFC type entry whose short value equals AfcType. Example: value 4 selects
        /// the second type name, and a value matching no entry leaves the selection as it was.
        /// </summary>
        private void AfcType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (AfcTypeBox.DataSource.Find(d => (short)d.Value == _afcMixerData.AfcType.Value) != null)
                    AfcTypeBox.DorpDownSelectItem = AfcTypeBox.DataSource.Find(d => (short)d.Value == _afcMixerData.AfcType.Value);
        }


        /// <summary>
        /// 更新下拉菜单
        /// </summary>
        private void UpdateData()
        {
            // Clearing first lets UpdateData run more than once. Without it, _levelDic.Add would
            // throw on a duplicate key and coboxEx_level would repeat its items.
            _levelDic.Clear();
            coboxEx_level.ItemClear();
            // Empty items are dropped, so a resource like "a,,b" yields two levels numbered 0 and
            // 1.
            _levelName = Resources.InAfcView_level.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var levelList = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _levelName.Length; i++)
            {
                // Each level's value is its position boxed as a byte. ANSLevel_PropertyChanged
                // relies on this to unbox with (byte).
                var mode = new DorpDownPair<string, object>(_levelName[i], (byte)i);
                levelList.Add(mode);
                _levelDic.Add((byte)i, _levelName[i]);
                // The custom combobox gets the index both as value and as key, paired with the
                // displayed name.
                coboxEx_level.AddValues(i ,i);
                coboxEx_level.AddDropItems(_levelName[i], i);
            }

            _comboBoxLevel.DataSource = levelList;

            var list = new List<DorpDownPair<string, object>>();
            // Type names come from a comma-separated resource, with empty items removed.
            _Type = Resources.InAfcMixerView_EqType.Split(new char[]{',' },StringSplitOptions.RemoveEmptyEntries);
            // Device codes for the type names in order: the first name maps to 1 and the second to
            // 4. A resource with more than two names would index past this array.
            short[] types = { 1, 4 };
            for (int i = 0; i < _Type.Length; i++)
            {
                // Codes are boxed as short, matching the (short) unboxing in
                // AfcType_PropertyChanged.
                var mode = new DorpDownPair<string, object>(_Type[i], types[i]);
                list.Add(mode);
            }
            AfcTypeBox.DataSource = list;
         
        }

        /// <summary>
        /// Mixer buttons are drawn by hand rather than as child controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Buttons are drawn before base.OnPaint, so Paint event handlers draw on top of them.
            DrawMixerButton(e.Graphics);

            base.OnPaint(e);

            e.Dispose();
        }
    }
}
