/*
 * Lays out and keeps consistent the routing check buttons of the AEC mixer view: analog, remote,
 * output and Dante lists, plus the extra send, ducker, SPL, USB, TEL and auto-mixer buttons.
 * Uiinit places each button list in a two-column grid, and UpdateUi sets visibility from the
 * module's capabilities. BindValue and UnBindValue attach and detach handlers on the notify values
 * in _localAecMixerData. The change handlers recompute each button's Enabled state from the
 * current routing: a channel cannot be routed both locally and remotely, and it is locked while an
 * active external-mixer send that includes it is routed. While a button is locked its previous
 * value is kept in _saveStatus or _saveDanteStatus, and it is restored when the button unlocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AecView : BaseView
    {
        /// <summary>
        /// Gives every button list the same grid. The first 8 entries sit in the X=12 column from
        /// Y=21, stepping 31 pixels; from index 8 on they move to the X=60 column, starting again
        /// at Y=21. Example: i=0 goes to (12,21), i=7 to (12,238) and i=8 to (60,21). When the
        /// relevant channel count is 8 or less, buttons get the wide 88x30 images; otherwise they
        /// get the narrow 44x26 images.
        /// </summary>
        private void Uiinit()
        {
            // Left and right column X positions shared by every list laid out below.
            var speakProcessorButtonX = 12;
            var speakProcessorButtonX1 = 60;
            const int speakProcessorButtonStartY = 21;
            var speakProcessorButtonY = speakProcessorButtonStartY;
            // Only the first 16 entries are channel buttons; entries 16 to 18 are placed
            // separately after the loop.
            for (var i = 0; i < 16; i++)
            {
                _checkedButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                    _checkedButtonList[i].Size = new Size(88, 30);
                    _checkedButtonList[i].CheckedBackPic = check_L_image;
                    _checkedButtonList[i].UnCheckedBackPic = default_L_image;
                    _checkedButtonList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _checkedButtonList[i].Size = new Size(44, 26);
                    _checkedButtonList[i].CheckedBackPic = check_image;
                    _checkedButtonList[i].UnCheckedBackPic = default_image;
                    _checkedButtonList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _checkedButtonList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _checkedButtonList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                // After index 7 the Y position goes back to the top so the second column lines up
                // with the first. After i=15, Y is 21+8*31=269.
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }
            // Buttons 16 and 18 share the spot below the second column, at (12,269), and button 17
            // sits one row lower, at (12,300). UpdateUi decides which of the overlapping buttons
            // are shown.
            _checkedButtonList[16].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
            _checkedButtonList[18].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
            _checkedButtonList[17].Location = new Point(speakProcessorButtonX, speakProcessorButtonY + 31);

            // Every list starts its own grid from the top again; the lists are not stacked on one
            // another.
            speakProcessorButtonY = speakProcessorButtonStartY;
            for (var i = 0; i < _remoteCheckedList.Count; i++)
            {
                _remoteCheckedList[i].Padding = new Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                    _remoteCheckedList[i].Size = new Size(88, 30);
                    _remoteCheckedList[i].CheckedBackPic = check_L_image;
                    _remoteCheckedList[i].UnCheckedBackPic = default_L_image;
                    _remoteCheckedList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _remoteCheckedList[i].Size = new Size(44, 26);
                    _remoteCheckedList[i].CheckedBackPic = check_image;
                    _remoteCheckedList[i].UnCheckedBackPic = default_image;
                    _remoteCheckedList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _remoteCheckedList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _remoteCheckedList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }

            speakProcessorButtonY = speakProcessorButtonStartY;
            for (var i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                // Output buttons choose their size from the output channel count, not the input
                // count.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum <= 8)
                {
                    _checkedOutButtonList[i].Size = new Size(88, 30);
                    _checkedOutButtonList[i].CheckedBackPic = check_L_image;
                    _checkedOutButtonList[i].UnCheckedBackPic = default_L_image;
                    _checkedOutButtonList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _checkedOutButtonList[i].Size = new Size(44, 26);
                    _checkedOutButtonList[i].CheckedBackPic = check_image;
                    _checkedOutButtonList[i].UnCheckedBackPic = default_image;
                    _checkedOutButtonList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _checkedOutButtonList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _checkedOutButtonList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }

            speakProcessorButtonY = speakProcessorButtonStartY;
            for (var i = 0; i < _danteInBtnList.Count; i++)
            {
                _danteInBtnList[i].Padding = new Padding(1, 0, 0, 0);
                // Dante input buttons choose their size from the digital input channel count.
                if (BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum <= 8)
                {
                    _danteInBtnList[i].Size = new Size(88, 30);
                    _danteInBtnList[i].CheckedBackPic = check_L_image;
                    _danteInBtnList[i].UnCheckedBackPic = default_L_image;
                    _danteInBtnList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _danteInBtnList[i].Size = new Size(44, 26);
                    _danteInBtnList[i].CheckedBackPic = check_image;
                    _danteInBtnList[i].UnCheckedBackPic = default_image;
                    _danteInBtnList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _danteInBtnList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _danteInBtnList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }

            speakProcessorButtonY = speakProcessorButtonStartY;
            for (var i = 0; i < _danteOutBtnList.Count; i++)
            {
                _danteOutBtnList[i].Padding = new Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteOutBtnList[i].Size = new Size(88, 30);
                    _danteOutBtnList[i].CheckedBackPic = check_L_image;
                    _danteOutBtnList[i].UnCheckedBackPic = default_L_image;
                    _danteOutBtnList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _danteOutBtnList[i].Size = new Size(44, 26);
                    _danteOutBtnList[i].CheckedBackPic = check_image;
                    _danteOutBtnList[i].UnCheckedBackPic = default_image;
                    _danteOutBtnList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _danteOutBtnList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _danteOutBtnList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }

            speakProcessorButtonY = speakProcessorButtonStartY;
            for (var i = 0; i < _danteRtmInBtnList.Count; i++)
            {
                _danteRtmInBtnList[i].Padding = new Padding(1, 0, 0, 0);
                // The size of the Dante return buttons follows OutDigitChnNum, the same as the
                // Dante output list.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteRtmInBtnList[i].Size = new Size(88, 30);
                    _danteRtmInBtnList[i].CheckedBackPic = check_L_image;
                    _danteRtmInBtnList[i].UnCheckedBackPic = default_L_image;
                    _danteRtmInBtnList[i].UnEnablePic = default_L_image;
                }
                else
                {
                    _danteRtmInBtnList[i].Size = new Size(44, 26);
                    _danteRtmInBtnList[i].CheckedBackPic = check_image;
                    _danteRtmInBtnList[i].UnCheckedBackPic = default_image;
                    _danteRtmInBtnList[i].UnEnablePic = default_image;
                }
                if (i < 8)
                    _danteRtmInBtnList[i].Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
                else
                    _danteRtmInBtnList[i].Location = new Point(speakProcessorButtonX1, speakProcessorButtonY);
                speakProcessorButtonY = i == 7 ? speakProcessorButtonStartY : speakProcessorButtonY + 31;
            }
            // USB goes wherever the last loop left Y. For example, with 4 Dante return buttons Y
            // ends at 21+4*31=145. With exactly 8, Y has been reset to 21.
            checkedButton_USB.Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
            speakProcessorButtonY = speakProcessorButtonY + 31;
            checkedButton_TEL.Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
            // TEL and AutoMixer share one location one row below USB.
            checkedButton_AutoMixer.Location = new Point(speakProcessorButtonX, speakProcessorButtonY);
            uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(117, 30) : new Point(117, 30);
            uPanel2.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(232, 30) : new Point(232, 30);
        }

        /// <summary>
        /// Subscribes the view to the mixer data. When _localAecMixerData is null, nothing is
        /// attached. Every += here must have a matching -= in UnBindValue; otherwise a handler
        /// attached twice runs twice on each change.
        /// </summary>
        private void BindValue()
        {
            if (_localAecMixerData != null)
            {
                // The ducker value feeds two handlers, so a ducker change refreshes both the
                // ducker view and the auto-mixer view.
                _localAecMixerData.DuckerMixerValues.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _localAecMixerData.DuckerMixerValues.PropertyChanged += InAutoMixerView_PropertyChanged;
                _localAecMixerData.SplMixerValues.PropertyChanged += InANCMixerView_PropertyChanged;
                _localAecMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _localAecMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                for (int i = 0; i < _localAecMixerData.InAutoMixerValues.Length; i++)
                    _localAecMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                // Local and Dante mixer values share one handler, so both arrays are walked as one
                // sequence.
                foreach (var v in _localAecMixerData.LocalMixerValues.Concat(_localAecMixerData.DanteMixerValues)) v.PropertyChanged += MixerValues_PropertyChanged;
            }
        }

        /// <summary>
        /// Mirrors BindValue handler for handler, so the old data object stops calling into this
        /// view once it is detached. Removing a handler that was never added has no effect.
        /// </summary>
        private void UnBindValue()
        {
            if (_localAecMixerData != null)
            {
                _localAecMixerData.DuckerMixerValues.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _localAecMixerData.DuckerMixerValues.PropertyChanged -= InAutoMixerView_PropertyChanged;
                _localAecMixerData.SplMixerValues.PropertyChanged -= InANCMixerView_PropertyChanged;
                _localAecMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _localAecMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                for (int i = 0; i < _localAecMixerData.InAutoMixerValues.Length; i++)
                    _localAecMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                foreach (var v in _localAecMixerData.LocalMixerValues.Concat(_localAecMixerData.DanteMixerValues)) v.PropertyChanged -= MixerValues_PropertyChanged;
            }
        }

        /// <summary>
        /// The sender's position in DanteRemoteMixerValues selects the Dante input button. That
        /// button is enabled only when the remote route is off and the channel's Dante auto-mixer
        /// flag and the ducker are not both on. Example: remote false, auto-mixer true and ducker
        /// true leave it disabled.
        /// </summary>
        private void Dante_RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                var index = Array.IndexOf(_localAecMixerData.DanteRemoteMixerValues, sender);
                _danteInBtnList[index].Enabled = !(sender as NotifyValue<bool>).Value &&
                                                 (!_localAecMixerData.DanteInAutoMixerValues[index].Value ||
                                                  !_localAecMixerData.DuckerMixerValues.Value);
            }
        }

        /// <summary>
        /// Looks up the noise-suppression entry whose value, cast to short, equals AecNsLevel. When
        /// no entry matches, both combo boxes keep their current selection.
        /// </summary>
        private void AECNsLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                if (
                    comboBox_ns_level.DataSource.Find(
                        d => (short) d.Value == _localAecMixerData.AecNsLevel.Value) != null)
                {
                    comboBox_ns_level.DorpDownSelectItem = comboBox_ns_level.DataSource.Find(
                        d => (short) d.Value == _localAecMixerData.AecNsLevel.Value);
                    // The second combo box is synced by position: the selected item's name is
                    // located in _levelNsName, and that index is applied.
                    coboxEx_Ans_level.SetItemIndex(
                        Getindex(_levelNsName, comboBox_ns_level.DorpDownSelectItem.Name));
                }
            }
        }

        /// <summary>
        /// Same lookup-and-sync as the noise level, using AecLevel, _levelName and coboxEx_level.
        /// </summary>
        private void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                if (
                    comboBox_level.DataSource.Find(
                        d => (short) d.Value == _localAecMixerData.AecLevel.Value) != null)
                {
                    comboBox_level.DorpDownSelectItem = comboBox_level.DataSource.Find(
                        d => (short) d.Value == _localAecMixerData.AecLevel.Value);
                    coboxEx_level.SetItemIndex(
                        Getindex(_levelName, comboBox_level.DorpDownSelectItem.Name));
                }
            }
        }

        /// <summary>
        /// Outputs are usable only when at least one source is routed. A source counts if any of
        /// the first InChnnNum local values is set, any of the first InDigitChnNum Dante values is
        /// set, the ducker is on, or SPL is on. GetRange needs each array to hold at least that
        /// many entries; if not, it throws.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            if (_localAecMixerData != null)
            {
                var isEnabled = _localAecMixerData.LocalMixerValues.ToList()
                    .GetRange(0, (int) BasicConfig.ModuleInfo.InChnnNum)
                    .Exists(d => d.Value) ||
                                _localAecMixerData.DanteMixerValues.ToList()
                                    .GetRange(0,
                                        (int) BasicConfig.ModuleInfo.InDigitChnNum).Exists(
                                            d => d.Value) || _localAecMixerData.DuckerMixerValues.Value ||
                                _localAecMixerData.SplMixerValues.Value;
                for (var i = 0; i < _checkedOutButtonList.Count; i++)
                    _checkedOutButtonList[i].Enabled = isEnabled;
                for (int i = 0; i < _danteOutBtnList.Count; i++)
                    _danteOutBtnList[i].Enabled = isEnabled;
                // When no source is left, every output route is cleared. IsSendToDevice is set on
                // the current vertex before the values change.
                if (!isEnabled)
                {
                    if (DevManager.CurrentVertex != null)
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    // Walks OutChnnNum entries, so the output button list must be at least that
                    // long.
                    for (var i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                        _checkedOutButtonList[i].Value.Value = false;
                }
                // USB, TEL and the auto-mixer button share the same availability as the outputs.
                checkedButton_USB.Enabled = isEnabled;
                checkedButton_TEL.Enabled = isEnabled;
                checkedButton_AutoMixer.Enabled = isEnabled;
            }
        }

        /// <summary>
        /// Any change on the mixer data reruns both enable-state refreshes, in this order.
        /// </summary>
        private void localAECMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Resolves AllMixerViewData by name inside this class's own namespace. For example,
        /// Ixdenex.app.View.SimpleView gives Ixdenex.app.View.SimpleView.AllMixerViewData. GetType
        /// with false returns null instead of throwing when the type is absent. The 'as' cast
        /// yields null if the service returns another type.
        /// </summary>
        private AllMixerViewData GetAllMixDataView()
        {
            var type = Assembly.GetExecutingAssembly()
                .GetType(GetType().Namespace + ".AllMixerViewData", false);

            return (Service.ViewDataService.GetViewData(type)) as AllMixerViewData;
        }

        private void UpdateUi()
        {
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            _checkedButtonList[16].Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;

            // Because this assignment follows the one above, button 16 ends up hidden whatever
            // IsHaveAutoMixer says.
            _checkedButtonList[16].Visible = false;
            // The ducker and SPL buttons show only when the module has that feature and has no
            // auto mixer.
            _checkedButtonList[17].Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;

            _checkedButtonList[18].Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            // Channel i and its remote button are shown only when InChnnNum > i. For example, with
            // 6 inputs, channels 0 to 5 are shown.
            for (int i = 0; i < _remoteCheckedList.Count; i++)
            {
                _checkedButtonList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
                _remoteCheckedList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
            }
        }

        /// <summary>
        /// LocalMixerValues holds the channel routes first and the external-mixer sends after them.
        /// Ext mixer k's send is LocalMixerValues[sendIndex + k], and its button is
        /// _checkedButtonList[sendIndex + k], where sendIndex is the remote button count.
        /// </summary>
        private void ExtMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int sendIndex = _remoteCheckedList.Count;
            var index = Array.IndexOf(_localAecMixerData.ExtBypass, sender);
            if (index >= 0)
            {
                // A send button is usable only when its external mixer has at least one member
                // channel and is not bypassed.
                _checkedButtonList[sendIndex + index].Enabled =
                    _localAecMixerData.ExtMixerValues[index].Any(d => d.Value) && !_localAecMixerData.ExtBypass[index].Value;

                // Bypassing a mixer whose send is routed clears that send. IsSendToDevice is set
                // first, as in IsOutButtonEnabledd.
                if (_localAecMixerData.ExtBypass[index].Value)
                {
                    if (_localAecMixerData.LocalMixerValues[sendIndex + index].Value)
                    {
                        if (DevManager.CurrentVertex != null)
                            DevManager.CurrentVertex.IsSendToDevice = true;
                        _localAecMixerData.LocalMixerValues[sendIndex + index].Value = false;
                    }
                    // Rebuilds every channel lock from all three external mixers. A channel stays
                    // usable only if, for each mixer, it is not a member or that mixer is
                    // bypassed, and its remote button is not checked.
                    for (int i = 0; i < sendIndex; i++)
                    {
                        _checkedButtonList[i].Enabled =
                            (!_localAecMixerData.ExtMixerValues[0][i].Value ||
                             _localAecMixerData.ExtBypass[0].Value) &&
                            (!_localAecMixerData.ExtMixerValues[1][i].Value ||
                             _localAecMixerData.ExtBypass[1].Value) &&
                            (!_localAecMixerData.ExtMixerValues[2][i].Value ||
                             _localAecMixerData.ExtBypass[2].Value) &&
                            !(bool) _remoteCheckedList[i].Value.Value;
                    }
                }
            }
            // Parsed as (A || B) ? !ExtBypass[0] : false. The auto-mixer button needs at least one
            // analog or Dante auto-mixer channel on, and external mixer 0 not bypassed. This also
            // runs when the sender is not in ExtBypass.
            checkedButton_AutoMixer.Enabled = !_localAecMixerData.InAutoMixerValues.All(v => (!v.Value)) ||
              _localAecMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum).Exists(d =>
                            d.Value) ? !_localAecMixerData.ExtBypass[0].Value : false;
        }

        /// <summary>
        /// Finds which external mixer's membership array holds the sender. Only that mixer's send
        /// button and the changed channel are refreshed.
        /// </summary>
        private void ExtMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int sendIndex = _remoteCheckedList.Count;
            for (int i = 0; i < _localAecMixerData.ExtMixerValues.Length; i++)
            {
                var index = Array.IndexOf(_localAecMixerData.ExtMixerValues[i], sender);
                if (index >= 0)
                {
                    _checkedButtonList[sendIndex + i].Enabled =
                        _localAecMixerData.ExtMixerValues[i].Any(d => d.Value) && !_localAecMixerData.ExtBypass[i].Value;
                    // While this mixer's send is routed, a channel that joins it is locked
                    // together with its remote button. A channel that leaves it returns to the
                    // plain local/remote exclusion.
                    if (_localAecMixerData.LocalMixerValues[sendIndex + i].Value)
                    {
                        if (_localAecMixerData.ExtMixerValues[i][index].Value)
                        {
                            _checkedButtonList[index].Enabled = false;
                            _remoteCheckedList[index].Enabled = false;
                        }
                        else
                        {
                            // Local and remote routes exclude each other. The local button is
                            // disabled while the remote route is on, and the remote button is
                            // disabled while the local one is checked.
                            _checkedButtonList[index].Enabled =
                                !_localAecMixerData.RemoteMixerValues[index].Value;
                            _remoteCheckedList[index].Enabled =
                                !(bool) _checkedButtonList[index].Value.Value;
                        }
                    }
                    else
                    {
                        _checkedButtonList[index].Enabled =
                            !_localAecMixerData.RemoteMixerValues[index].Value;
                        _remoteCheckedList[index].Enabled =
                            !(bool) _checkedButtonList[index].Value.Value;
                    }
                }
            }
            // Unlike the bypass handler, this leaves out the bypass term, so any active analog or
            // Dante auto-mixer channel enables the button.
            checkedButton_AutoMixer.Enabled = !_localAecMixerData.InAutoMixerValues.All(v => (!v.Value)) ||
                                              _localAecMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum).Exists(d =>d.Value);
        }

        /// <summary>
        /// The channel button is enabled only when its remote route is off and no routed
        /// external-mixer send includes it. All three mixers are checked, using the send values at
        /// LocalMixerValues[count + 0..2].
        /// </summary>
        private void RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = Array.IndexOf(_localAecMixerData.RemoteMixerValues, sender);
            _checkedButtonList[index].Enabled =
                 !(sender as NotifyValue<bool>).Value &&
                 (!_localAecMixerData.ExtMixerValues[0][index].Value || !_localAecMixerData.LocalMixerValues[_remoteCheckedList.Count].Value) &&
                 (!_localAecMixerData.ExtMixerValues[1][index].Value || !_localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 1].Value) &&
                 (!_localAecMixerData.ExtMixerValues[2][index].Value || !_localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 2].Value);
        }

        /// <summary>
        /// Dante values split the same way as local ones. Indices below the Dante return button
        /// count are plain channel routes, and the rest are sends, selected by danteRtmIndex.
        /// </summary>
        private void DanteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = Array.IndexOf(_localAecMixerData.DanteMixerValues, sender);
            if (index < _danteRtmInBtnList.Count)
            {
                // A routed Dante channel disables its matching Dante return button.
                _danteRtmInBtnList[index].Enabled = !(sender as NotifyValue<bool>).Value;
            }
            else
            {
                var danteRtmIndex = index - _danteRtmInBtnList.Count;

                var danteRtmValue = (sender as NotifyValue<bool>).Value;
                for (int i = 0; i < _localAecMixerData.ExtMixerValues[danteRtmIndex].Length; i++)
                {
                    // Captures whether the button was usable before this change. This makes it
                    // possible to tell a fresh lock from one that already existed, and an unlock
                    // from a button that was already free.
                    var up = _danteInBtnList[i].Enabled;
                    if (_localAecMixerData.ExtMixerValues[danteRtmIndex][i].Value && danteRtmValue)
                    {
                        // The value is saved only on the transition to locked. Saving while
                        // already locked would store the forced false and lose the real value.
                        if (up)
                            _saveDanteStatus[i] = _localAecMixerData.DanteMixerValues[i].Value;
                        _danteInBtnList[i].Value.Value = false;
                    }

                    // After a lock or unlock, the Dante input button is enabled only if its remote
                    // route is off and it is not a member of the routed send.
                    _danteInBtnList[i].Enabled = !_localAecMixerData.DanteRemoteMixerValues[i].Value &&
                                                 !(danteRtmValue && _localAecMixerData.ExtMixerValues[danteRtmIndex][i].Value);
                    // Restores the saved value only when the button goes from locked to unlocked.
                    // Example: channel 2 is on and a member; routing the send saves true and
                    // forces it off, and unrouting it restores true.
                    if (_danteInBtnList[i].Enabled && !up)
                        _danteInBtnList[i].Value.Value = _saveDanteStatus[i];
                }
            }
        }

        /// <summary>
        /// Handles both parts of LocalMixerValues. A channel route only affects its remote button.
        /// A send route locks or frees every member channel of the matching external mixer.
        /// </summary>
        private void LocalMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = Array.IndexOf(_localAecMixerData.LocalMixerValues, sender);
            if (index < _remoteCheckedList.Count)
            {
                // A locally routed channel disables its remote button, keeping the two routes
                // exclusive.
                _remoteCheckedList[index].Enabled = !(sender as NotifyValue<bool>).Value;
                Console.WriteLine("test44444444....................");
            }
            else
            {
                // Converts the position past the channel block into the external mixer number. For
                // example, with 16 remote buttons, index 17 is mixer 1.
                var extIndex = index - _remoteCheckedList.Count;

                var extValue = (sender as NotifyValue<bool>).Value;
                for (int i = 0; i < _localAecMixerData.ExtMixerValues[extIndex].Length; i++)
                {
                    // Same before-change capture as the Dante handler, so saving and restoring
                    // happen only on actual lock and unlock transitions.
                    var up = _checkedButtonList[i].Enabled;
                    if (_localAecMixerData.ExtMixerValues[extIndex][i].Value && extValue)
                    {
                        // Stores the channel's route before forcing it off, so unrouting the send
                        // can bring it back.
                        if (up)
                            _saveStatus[i] = _localAecMixerData.LocalMixerValues[i].Value;
                        _checkedButtonList[i].Value.Value = false;
                    }

                    // While the send is routed, member channels stay locked on both the local and
                    // the remote side. Non-members, and every channel once the send is off, fall
                    // back to local/remote exclusion.
                    if (extValue)
                    {
                        if (_localAecMixerData.ExtMixerValues[extIndex][i].Value)
                        {
                            _checkedButtonList[i].Enabled = false;
                            _remoteCheckedList[i].Enabled = false;
                        }
                        else
                        {
                            _checkedButtonList[i].Enabled =
                                !_localAecMixerData.RemoteMixerValues[i].Value;
                            _remoteCheckedList[i].Enabled =
                                !(bool) _checkedButtonList[i].Value.Value;
                        }
                    }
                    else
                    {
                        _checkedButtonList[i].Enabled =
                            !_localAecMixerData.RemoteMixerValues[i].Value;
                        _remoteCheckedList[i].Enabled =
                            !(bool) _checkedButtonList[i].Value.Value;
                    }
                    // Unlocking restores the value saved at lock time. A button that was never
                    // locked keeps its current value.
                    if (_checkedButtonList[i].Enabled && !up)
                        _checkedButtonList[i].Value.Value = _saveStatus[i];
                }
            }
        }
    }
}
