using System.Windows.Forms;
using System.Drawing;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView2:BaseView
    {
        /// <summary>
        /// Images load from EqView2's resources; uPanel6 and its three sliders start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
            this.turnKnob_Freq2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobBackGroundImage")));
            this.turnKnob_Freq2.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ3;
            // 
            // turnKnob_QValue8
            // 
            this.turnKnob_QValue8.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue8.ControlId = ((ushort)(0));
            this.turnKnob_QValue8.CurrentValue = -100;
            this.turnKnob_QValue8.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue8.DecimalOffset = 2;
            this.turnKnob_QValue8.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue8.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue8.IsCustChangeValue = false;
            this.turnKnob_QValue8.IsExternalPaint = false;
            this.turnKnob_QValue8.IsSetp = false;
            this.turnKnob_QValue8.IsStepChangeVale = false;
            this.turnKnob_QValue8.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue8.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue8.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue8.MyStepValue = 1;
            this.turnKnob_QValue8.MyText = "";
            this.turnKnob_QValue8.Name = "turnKnob_QValue8";
            this.turnKnob_QValue8.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue8.StepCount = 60;
            this.turnKnob_QValue8.StepValue = 4;
            this.turnKnob_QValue8.TabIndex = 219;
            this.turnKnob_QValue8.TabStop = false;
            this.turnKnob_QValue8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue8.TurnKnobBackGroundImage")));
            this.turnKnob_QValue8.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue8.TurnKnobImage")));
            // 
            // turnKnob_QValue5
            // 
            this.turnKnob_QValue5.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue5.ControlId = ((ushort)(0));
            this.turnKnob_QValue5.CurrentValue = -100;
            this.turnKnob_QValue5.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue5.DecimalOffset = 2;
            this.turnKnob_QValue5.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue5.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue5.IsCustChangeValue = false;
            this.turnKnob_QValue5.IsExternalPaint = false;
            this.turnKnob_QValue5.IsSetp = false;
            this.turnKnob_QValue5.IsStepChangeVale = false;
            this.turnKnob_QValue5.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue5.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue5.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue5.MyStepValue = 1;
            this.turnKnob_QValue5.MyText = "";
            this.turnKnob_QValue5.Name = "turnKnob_QValue5";
            this.turnKnob_QValue5.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue5.StepCount = 60;
            this.turnKnob_QValue5.StepValue = 4;
            this.turnKnob_QValue5.TabIndex = 218;
            this.turnKnob_QValue5.TabStop = false;
            this.turnKnob_QValue5.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue5.TurnKnobBackGroundImage")));
            this.turnKnob_QValue5.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue5.TurnKnobImage")));
            // 
            // turnKnob_QValue3
            // 
            this.turnKnob_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue3.ControlId = ((ushort)(0));
            this.turnKnob_QValue3.CurrentValue = -100;
            this.turnKnob_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue3.DecimalOffset = 2;
            this.turnKnob_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue3.IsCustChangeValue = false;
            this.turnKnob_QValue3.IsExternalPaint = false;
            this.turnKnob_QValue3.IsSetp = false;
            this.turnKnob_QValue3.IsStepChangeVale = false;
            this.turnKnob_QValue3.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue3.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue3.MyStepValue = 1;
            this.turnKnob_QValue3.MyText = "";
            this.turnKnob_QValue3.Name = "turnKnob_QValue3";
            this.turnKnob_QValue3.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue3.StepCount = 60;
            this.turnKnob_QValue3.StepValue = 4;
            this.turnKnob_QValue3.TabIndex = 217;
            this.turnKnob_QValue3.TabStop = false;
            this.turnKnob_QValue3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobBackGroundImage")));
            this.turnKnob_QValue3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobImage")));
            // 
            // turnKnob_Gain7
            // 
            this.turnKnob_Gain7.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain7.ControlId = ((ushort)(0));
            this.turnKnob_Gain7.CurrentValue = -100;
            this.turnKnob_Gain7.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain7.DecimalOffset = 1;
            this.turnKnob_Gain7.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain7.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain7.IsCustChangeValue = false;
            this.turnKnob_Gain7.IsExternalPaint = false;
            this.turnKnob_Gain7.IsSetp = true;
            this.turnKnob_Gain7.IsStepChangeVale = false;
            this.turnKnob_Gain7.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain7.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain7.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain7.MyStepValue = 1;
            this.turnKnob_Gain7.MyText = "";
            this.turnKnob_Gain7.Name = "turnKnob_Gain7";
            this.turnKnob_Gain7.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain7.StepCount = 60;
            this.turnKnob_Gain7.StepValue = 20;
            this.turnKnob_Gain7.TabIndex = 205;
            this.turnKnob_Gain7.TabStop = false;
            this.turnKnob_Gain7.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain7.TurnKnobBackGroundImage")));
            this.turnKnob_Gain7.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain7.TurnKnobImage")));
            // 
            // turnKnob_QValue0
            // 
            this.turnKnob_QValue0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue0.ControlId = ((ushort)(0));
            this.turnKnob_QValue0.CurrentValue = -100;
            this.turnKnob_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue0.DecimalOffset = 2;
            this.turnKnob_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue0.IsCustChangeValue = false;
            this.turnKnob_QValue0.IsExternalPaint = false;
            this.turnKnob_QValue0.IsSetp = false;
            this.turnKnob_QValue0.IsStepChangeVale = false;
            this.turnKnob_QValue0.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue0.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue0.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue0.MyStepValue = 1;
            this.turnKnob_QValue0.MyText = "";
            this.turnKnob_QValue0.Name = "turnKnob_QValue0";
            this.turnKnob_QValue0.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue0.StepCount = 60;
            this.turnKnob_QValue0.StepValue = 4;
            this.turnKnob_QValue0.TabIndex = 220;
            this.turnKnob_QValue0.TabStop = false;
            this.turnKnob_QValue0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobBackGroundImage")));
            this.turnKnob_QValue0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobImage")));
            // 
            // turnKnob_Gain2
            // 
            this.turnKnob_Gain2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain2.ControlId = ((ushort)(0));
            this.turnKnob_Gain2.CurrentValue = -100;
            this.turnKnob_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain2.DecimalOffset = 1;
            this.turnKnob_Gain2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain2.IsCustChangeValue = false;
            this.turnKnob_Gain2.IsExternalPaint = false;
            this.turnKnob_Gain2.IsSetp = true;
            this.turnKnob_Gain2.IsStepChangeVale = false;
            this.turnKnob_Gain2.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain2.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain2.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain2.MyStepValue = 1;
            this.turnKnob_Gain2.MyText = "";
            this.turnKnob_Gain2.Name = "turnKnob_Gain2";
            this.turnKnob_Gain2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain2.StepCount = 60;
            this.turnKnob_Gain2.StepValue = 20;
            this.turnKnob_Gain2.TabIndex = 202;
            this.turnKnob_Gain2.TabStop = false;
            this.turnKnob_Gain2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobBackGroundImage")));
            this.turnKnob_Gain2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobImage")));
            // 
            // turnKnob_Gain5
            // 
            this.turnKnob_Gain5.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Gain5.ControlId = ((ushort)(0));
            this.turnKnob_Gain5.CurrentValue = -100;
            this.turnKnob_Gain5.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain5.DecimalOffset = 1;
            this.turnKnob_Gain5.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain5.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain5.IsCustChangeValue = false;
            this.turnKnob_Gain5.IsExternalPaint = false;
            this.turnKnob_Gain5.IsSetp = true;
            this.turnKnob_Gain5.IsStepChangeVale = false;
            this.turnKnob_Gain5.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain5.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain5.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain5.MyStepValue = 1;
            this.turnKnob_Gain5.MyText = "";
            this.turnKnob_Gain5.Name = "turnKnob_Gain5";
            this.turnKnob_Gain5.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain5.StepCount = 60;
            this.turnKnob_Gain5.StepValue = 20;
            this.turnKnob_Gain5.TabIndex = 223;
            this.turnKnob_Gain5.TabStop = false;
            this.turnKnob_Gain5.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain5.TurnKnobBackGroundImage")));
            this.turnKnob_Gain5.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain5.TurnKnobImage")));
            // 
            // turnKnob_Gain0
            // 
            this.turnKnob_Gain0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Gain0.ControlId = ((ushort)(0));
            this.turnKnob_Gain0.CurrentValue = -100;
            this.turnKnob_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain0.DecimalOffset = 1;
            this.turnKnob_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain0.IsCustChangeValue = false;
            this.turnKnob_Gain0.IsExternalPaint = false;
            this.turnKnob_Gain0.IsSetp = true;
            this.turnKnob_Gain0.IsStepChangeVale = false;
            this.turnKnob_Gain0.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain0.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain0.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain0.MyStepValue = 1;
            this.turnKnob_Gain0.MyText = "";
            this.turnKnob_Gain0.Name = "turnKnob_Gain0";
            this.turnKnob_Gain0.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain0.StepCount = 60;
            this.turnKnob_Gain0.StepValue = 20;
            this.turnKnob_Gain0.TabIndex = 224;
            this.turnKnob_Gain0.TabStop = false;
            this.turnKnob_Gain0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobBackGroundImage")));
            this.turnKnob_Gain0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobImage")));
            // 
            // turnKnob_QValue6
            // 
            this.turnKnob_QValue6.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue6.ControlId = ((ushort)(0));
            this.turnKnob_QValue6.CurrentValue = -100;
            this.turnKnob_QValue6.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue6.DecimalOffset = 2;
            this.turnKnob_QValue6.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue6.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue6.IsCustChangeValue = false;
            this.turnKnob_QValue6.IsExternalPaint = false;
            this.turnKnob_QValue6.IsSetp = false;
            this.turnKnob_QValue6.IsStepChangeVale = false;
            this.turnKnob_QValue6.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue6.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue6.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue6.MyStepValue = 1;
            this.turnKnob_QValue6.MyText = "";
            this.turnKnob_QValue6.Name = "turnKnob_QValue6";
            this.turnKnob_QValue6.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue6.StepCount = 60;
            this.turnKnob_QValue6.StepValue = 4;
            this.turnKnob_QValue6.TabIndex = 216;
            this.turnKnob_QValue6.TabStop = false;
            this.turnKnob_QValue6.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue6.TurnKnobBackGroundImage")));
            this.turnKnob_QValue6.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue6.TurnKnobImage")));
            // 
            // turnKnob_QValue1
            // 
            this.turnKnob_QValue1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue1.ControlId = ((ushort)(0));
            this.turnKnob_QValue1.CurrentValue = -100;
            this.turnKnob_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue1.DecimalOffset = 2;
            this.turnKnob_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue1.IsCustChangeValue = false;
            this.turnKnob_QValue1.IsExternalPaint = false;
            this.turnKnob_QValue1.IsSetp = false;
            this.turnKnob_QValue1.IsStepChangeVale = false;
            this.turnKnob_QValue1.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue1.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue1.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue1.MyStepValue = 1;
            this.turnKnob_QValue1.MyText = "";
            this.turnKnob_QValue1.Name = "turnKnob_QValue1";
            this.turnKnob_QValue1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue1.StepCount = 60;
            this.turnKnob_QValue1.StepValue = 4;
            this.turnKnob_QValue1.TabIndex = 215;
            this.turnKnob_QValue1.TabStop = false;
            this.turnKnob_QValue1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobBackGroundImage")));
            this.turnKnob_QValue1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobImage")));
            // 
            // turnKnob_Freq6
            // 
            this.turnKnob_Freq6.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq6.ControlId = ((ushort)(0));
            this.turnKnob_Freq6.CurrentValue = -100;
            this.turnKnob_Freq6.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq6.DecimalOffset = 0;
            this.turnKnob_Freq6.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq6.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq6.IsCustChangeValue = false;
            this.turnKnob_Freq6.IsExternalPaint = false;
            this.turnKnob_Freq6.IsSetp = false;
            this.turnKnob_Freq6.IsStepChangeVale = false;
            this.turnKnob_Freq6.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq6.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq6.MyStepValue = 1;
            this.turnKnob_Freq6.MyText = "";
            this.turnKnob_Freq6.Name = "turnKnob_Freq6";
            this.turnKnob_Freq6.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq6.StepCount = 200;
            this.turnKnob_Freq6.StepValue = 4;
            this.turnKnob_Freq6.TabIndex = 181;
            this.turnKnob_Freq6.TabStop = false;
            this.turnKnob_Freq6.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq6.TurnKnobBackGroundImage")));
            this.turnKnob_Freq6.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ2;
            // 
            // turnKnob_Freq1
            // 
            this.turnKnob_Freq1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq1.ControlId = ((ushort)(0));
            this.turnKnob_Freq1.CurrentValue = -100;
            this.turnKnob_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq1.DecimalOffset = 0;
            this.turnKnob_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq1.IsCustChangeValue = false;
            this.turnKnob_Freq1.IsExternalPaint = false;
            this.turnKnob_Freq1.IsSetp = false;
            this.turnKnob_Freq1.IsStepChangeVale = false;
            this.turnKnob_Freq1.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq1.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq1.MyStepValue = 1;
            this.turnKnob_Freq1.MyText = "";
            this.turnKnob_Freq1.Name = "turnKnob_Freq1";
            this.turnKnob_Freq1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq1.StepCount = 200;
            this.turnKnob_Freq1.StepValue = 4;
            this.turnKnob_Freq1.TabIndex = 183;
            this.turnKnob_Freq1.TabStop = false;
            this.turnKnob_Freq1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq1.TurnKnobBackGroundImage")));
            this.turnKnob_Freq1.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ2;
            // 
            // turnKnob_QValue7
            // 
            this.turnKnob_QValue7.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue7.ControlId = ((ushort)(0));
            this.turnKnob_QValue7.CurrentValue = -100;
            this.turnKnob_QValue7.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue7.DecimalOffset = 2;
            this.turnKnob_QValue7.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue7.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue7.IsCustChangeValue = false;
            this.turnKnob_QValue7.IsExternalPaint = false;
            this.turnKnob_QValue7.IsSetp = false;
            this.turnKnob_QValue7.IsStepChangeVale = false;
            this.turnKnob_QValue7.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue7.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue7.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue7.MyStepValue = 1;
            this.turnKnob_QValue7.MyText = "";
            this.turnKnob_QValue7.Name = "turnKnob_QValue7";
            this.turnKnob_QValue7.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue7.StepCount = 60;
            this.turnKnob_QValue7.StepValue = 4;
            this.turnKnob_QValue7.TabIndex = 214;
            this.turnKnob_QValue7.TabStop = false;
            this.turnKnob_QValue7.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue7.TurnKnobBackGroundImage")));
            this.turnKnob_QValue7.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue7.TurnKnobImage")));
            // 
            // turnKnob_QValue2
            // 
            this.turnKnob_QValue2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue2.ControlId = ((ushort)(0));
            this.turnKnob_QValue2.CurrentValue = -100;
            this.turnKnob_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue2.DecimalOffset = 2;
            this.turnKnob_QValue2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue2.IsCustChangeValue = false;
            this.turnKnob_QValue2.IsExternalPaint = false;
            this.turnKnob_QValue2.IsSetp = false;
            this.turnKnob_QValue2.IsStepChangeVale = false;
            this.turnKnob_QValue2.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue2.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue2.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue2.MyStepValue = 1;
            this.turnKnob_QValue2.MyText = "";
            this.turnKnob_QValue2.Name = "turnKnob_QValue2";
            this.turnKnob_QValue2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue2.StepCount = 60;
            this.turnKnob_QValue2.StepValue = 4;
            this.turnKnob_QValue2.TabIndex = 213;
            this.turnKnob_QValue2.TabStop = false;
            this.turnKnob_QValue2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobBackGroundImage")));
            this.turnKnob_QValue2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobImage")));
            // 
            // turnKnob_Gain6
            // 
            this.turnKnob_Gain6.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain6.ControlId = ((ushort)(0));
            this.turnKnob_Gain6.CurrentValue = -100;
            this.turnKnob_Gain6.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain6.DecimalOffset = 1;
            this.turnKnob_Gain6.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain6.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain6.IsCustChangeValue = false;
            this.turnKnob_Gain6.IsExternalPaint = false;
            this.turnKnob_Gain6.IsSetp = true;
            this.turnKnob_Gain6.IsStepChangeVale = false;
            this.turnKnob_Gain6.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain6.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain6.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain6.MyStepValue = 1;
            this.turnKnob_Gain6.MyText = "";
            this.turnKnob_Gain6.Name = "turnKnob_Gain6";
            this.turnKnob_Gain6.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain6.StepCount = 60;
            this.turnKnob_Gain6.StepValue = 20;
            this.turnKnob_Gain6.TabIndex = 212;
            this.turnKnob_Gain6.TabStop = false;
            this.turnKnob_Gain6.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain6.TurnKnobBackGroundImage")));
            this.turnKnob_Gain6.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain6.TurnKnobImage")));
            // 
            // turnKnob_Gain1
            // 
            this.turnKnob_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain1.ControlId = ((ushort)(0));
            this.turnKnob_Gain1.CurrentValue = -100;
            this.turnKnob_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain1.DecimalOffset = 1;
            this.turnKnob_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain1.IsCustChangeValue = false;
            this.turnKnob_Gain1.IsExternalPaint = false;
            this.turnKnob_Gain1.IsSetp = true;
            this.turnKnob_Gain1.IsStepChangeVale = false;
            this.turnKnob_Gain1.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain1.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain1.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain1.MyStepValue = 1;
            this.turnKnob_Gain1.MyText = "";
            this.turnKnob_Gain1.Name = "turnKnob_Gain1";
            this.turnKnob_Gain1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain1.StepCount = 60;
            this.turnKnob_Gain1.StepValue = 20;
            this.turnKnob_Gain1.TabIndex = 211;
            this.turnKnob_Gain1.TabStop = false;
            this.turnKnob_Gain1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobBackGroundImage")));
            this.turnKnob_Gain1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobImage")));
            // 
            // peq6to10
            // 
            this.peq6to10.BackColor = System.Drawing.Color.Transparent;
            this.peq6to10.Image = global::Ixdenex.app.Properties.Resources.静音按钮3_3;
            this.peq6to10.Location = new System.Drawing.Point(47, 330);
            this.peq6to10.Name = "peq6to10";
            this.peq6to10.Size = new System.Drawing.Size(37, 23);
            this.peq6to10.TabIndex = 272;
            this.peq6to10.Text = "6-10";
            this.peq6to10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // peq1to5
            // 
            this.peq1to5.BackColor = System.Drawing.Color.Transparent;
            this.peq1to5.Image = global::Ixdenex.app.Properties.Resources.静音按钮4_4;
            this.peq1to5.Location = new System.Drawing.Point(11, 330);
            this.peq1to5.Name = "peq1to5";
            this.peq1to5.Size = new System.Drawing.Size(37, 23);
            this.peq1to5.TabIndex = 273;
            this.peq1to5.Text = "1-5";
            this.peq1to5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // monoFilterControl_High
            // 
            this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_High.ByPassButtonCheckText = "直通";
            this.monoFilterControl_High.ByPassButtonText = "直通";
            this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_High.Location = new System.Drawing.Point(788, 193);
            this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_High.MonoFilterParam = null;
            this.monoFilterControl_High.Name = "monoFilterControl_High";
            this.monoFilterControl_High.Size = new System.Drawing.Size(282, 155);
            this.monoFilterControl_High.TabIndex = 274;
            // 
            // monoFilterControl_Low
            // 
            this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
            this.monoFilterControl_Low.ByPassButtonText = "直通";
            this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_Low.Location = new System.Drawing.Point(1077, 193);
            this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_Low.MonoFilterParam = null;
            this.monoFilterControl_Low.Name = "monoFilterControl_Low";
            this.monoFilterControl_Low.Size = new System.Drawing.Size(282, 155);
            this.monoFilterControl_Low.TabIndex = 275;
            // 
            // uPanel6
            // 
            this.uPanel6.BackColor = System.Drawing.Color.Transparent;
            this.uPanel6.BorderLineSize = 1;
            this.uPanel6.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel6.CheckedImage")));
            this.uPanel6.Controls.Add(this.label6);
            this.uPanel6.Controls.Add(this.coboxEx6);
            this.uPanel6.Controls.Add(this.comboFormBox6);
            this.uPanel6.Controls.Add(this.levelTrackBar_oct5);
            this.uPanel6.Controls.Add(this.levelTrackBar_gain5);
            this.uPanel6.Controls.Add(this.levelTrackBar_freq5);
            this.uPanel6.Controls.Add(this.checkedButton_ByPass5);
            this.uPanel6.Controls.Add(this.myTextBox_Freq5);
            this.uPanel6.Controls.Add(this.myTextBox_Gain5);
            this.uPanel6.Controls.Add(this.myTextBox_QValue5);
            this.uPanel6.CornerRadius = 1;
            this.uPanel6.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel6.DefaultImage")));
            this.uPanel6.EnColor = System.Drawing.Color.White;
            this.uPanel6.IsDisplay3DBoder = false;
            this.uPanel6.IsDrawBorderLine = true;
            this.uPanel6.IsOpenSign = false;
            this.uPanel6.Location = new System.Drawing.Point(97, 166);
            this.uPanel6.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel6.Name = "uPanel6";
            this.uPanel6.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel6.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel6.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel6.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel6.PenWidth = 2F;
            this.uPanel6.Selected = false;
            this.uPanel6.SelectedSetting = false;
            this.uPanel6.ShowText = "";
            this.uPanel6.Size = new System.Drawing.Size(127, 195);
            this.uPanel6.TabIndex = 276;
            this.uPanel6.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel6.Text = "uPanel1";
            this.uPanel6.UnColor = System.Drawing.Color.DimGray;
            this.uPanel6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel6.viewkeyText = null;
            this.uPanel6.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(55, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 267;
            this.label6.Text = "EQ6";
            // 
            // coboxEx6
            // 
            this.coboxEx6.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx6.BackgroundImage")));
            this.coboxEx6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx6.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.coboxEx6.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx6.ItemForeColor = System.Drawing.Color.Black;
            this.coboxEx6.ItemSelectedIndex = -1;
            this.coboxEx6.Location = new System.Drawing.Point(13, 7);
            this.coboxEx6.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx6.MouseDownImgae")));
            this.coboxEx6.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx6.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx6.MouseUpImgae")));
            this.coboxEx6.MyText = "";
            this.coboxEx6.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx6.MyTextForeColor = System.Drawing.Color.Black;
            this.coboxEx6.Name = "coboxEx6";
            this.coboxEx6.Size = new System.Drawing.Size(100, 20);
            this.coboxEx6.TabIndex = 266;
            this.coboxEx6.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // comboFormBox6
            // 
            this.comboFormBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox6.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox6.ControlId = ((ushort)(0));
            this.comboFormBox6.DataSource = null;
            this.comboFormBox6.DorpDownSelectItem = null;
            this.comboFormBox6.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox6.ForeColor = System.Drawing.Color.White;
            this.comboFormBox6.IsExternalPaint = false;
            this.comboFormBox6.IsSetp = false;
            this.comboFormBox6.LinkControlId = ((ushort)(0));
            this.comboFormBox6.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox6.ListItemHeight = 13;
            this.comboFormBox6.Location = new System.Drawing.Point(39, 5);
            this.comboFormBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox6.MyText = "";
            this.comboFormBox6.Name = "comboFormBox6";
            this.comboFormBox6.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox6.TabIndex = 265;
            this.comboFormBox6.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox6.UnEnablePic = null;
            // 
            // levelTrackBar_oct5
            // 
            this.levelTrackBar_oct5.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct5.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct5.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct5.CausesValidation = false;
            this.levelTrackBar_oct5.ControlId = ((ushort)(0));
            this.levelTrackBar_oct5.CurrentValidValue = 0;
            this.levelTrackBar_oct5.CurrentValue = 12;
            this.levelTrackBar_oct5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct5.DividedPoints = new int[] {
        2,
        400};
            this.levelTrackBar_oct5.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_oct5.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct5.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct5.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct5.IsButtonRec = false;
            this.levelTrackBar_oct5.IsdrawMarkLine = false;
            this.levelTrackBar_oct5.IsExternalPaint = false;
            this.levelTrackBar_oct5.IsOnButtonLocation = false;
            this.levelTrackBar_oct5.IsSetp = false;
            this.levelTrackBar_oct5.IsShowGroupPoint = false;
            this.levelTrackBar_oct5.IsUpToDown = false;
            this.levelTrackBar_oct5.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct5.Location = new System.Drawing.Point(12, 114);
            this.levelTrackBar_oct5.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_oct5.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_oct5.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct5.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct5.MarkWidth = 20;
            this.levelTrackBar_oct5.MaxValue = 400;
            this.levelTrackBar_oct5.MinValue = 2;
            this.levelTrackBar_oct5.MyText = "";
            this.levelTrackBar_oct5.Name = "levelTrackBar_oct5";
            this.levelTrackBar_oct5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct5.ShowLine = true;
            this.levelTrackBar_oct5.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct5.TabIndex = 264;
            this.levelTrackBar_oct5.TabStop = false;
            this.levelTrackBar_oct5.ValueDecimalOffset = 1;
            this.levelTrackBar_oct5.Visible = false;
            // 
            // levelTrackBar_gain5
            // 
            this.levelTrackBar_gain5.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain5.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain5.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain5.CausesValidation = false;
            this.levelTrackBar_gain5.ControlId = ((ushort)(0));
            this.levelTrackBar_gain5.CurrentValidValue = 0;
            this.levelTrackBar_gain5.CurrentValue = 12;
            this.levelTrackBar_gain5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain5.DividedPoints = new int[] {
        -1500,
        1500};
            this.levelTrackBar_gain5.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_gain5.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain5.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain5.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain5.IsButtonRec = false;
            this.levelTrackBar_gain5.IsdrawMarkLine = false;
            this.levelTrackBar_gain5.IsExternalPaint = false;
            this.levelTrackBar_gain5.IsOnButtonLocation = false;
            this.levelTrackBar_gain5.IsSetp = false;
            this.levelTrackBar_gain5.IsShowGroupPoint = false;
            this.levelTrackBar_gain5.IsUpToDown = false;
            this.levelTrackBar_gain5.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain5.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain5.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_gain5.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_gain5.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain5.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain5.MarkWidth = 20;
            this.levelTrackBar_gain5.MaxValue = 1500;
            this.levelTrackBar_gain5.MinValue = -1500;
            this.levelTrackBar_gain5.MyText = "";
            this.levelTrackBar_gain5.Name = "levelTrackBar_gain5";
            this.levelTrackBar_gain5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain5.ShowLine = true;
            this.levelTrackBar_gain5.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain5.TabIndex = 263;
            this.levelTrackBar_gain5.TabStop = false;
            this.levelTrackBar_gain5.ValueDecimalOffset = 1;
            this.levelTrackBar_gain5.Visible = false;
            // 
            // levelTrackBar_freq5
            // 
            this.levelTrackBar_freq5.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq5.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq5.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq5.CausesValidation = false;
            this.levelTrackBar_freq5.ControlId = ((ushort)(0));
            this.levelTrackBar_freq5.CurrentValidValue = 0;
            this.levelTrackBar_freq5.CurrentValue = 12;
            this.levelTrackBar_freq5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq5.DividedPoints = new int[] {
        20,
        20000};
            this.levelTrackBar_freq5.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_freq5.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq5.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq5.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq5.IsButtonRec = false;
            this.levelTrackBar_freq5.IsdrawMarkLine = false;
            this.levelTrackBar_freq5.IsExternalPaint = false;
            this.levelTrackBar_freq5.IsOnButtonLocation = false;
            this.levelTrackBar_freq5.IsSetp = false;
            this.levelTrackBar_freq5.IsShowGroupPoint = false;
            this.levelTrackBar_freq5.IsUpToDown = false;
            this.levelTrackBar_freq5.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq5.Location = new System.Drawing.Point(7, 27);
            this.levelTrackBar_freq5.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_freq5.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_freq5.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq5.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq5.MarkWidth = 20;
            this.levelTrackBar_freq5.MaxValue = 20000;
            this.levelTrackBar_freq5.MinValue = 20;
            this.levelTrackBar_freq5.MyText = "";
            this.levelTrackBar_freq5.Name = "levelTrackBar_freq5";
            this.levelTrackBar_freq5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq5.ShowLine = true;
            this.levelTrackBar_freq5.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq5.TabIndex = 262;
            this.levelTrackBar_freq5.TabStop = false;
            this.levelTrackBar_freq5.ValueDecimalOffset = 1;
            this.levelTrackBar_freq5.Visible = false;
            // 
            // checkedButton_ByPass5
            // 
            this.checkedButton_ByPass5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.Checked = false;
            this.checkedButton_ByPass5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.CheckedBackPic")));
            this.checkedButton_ByPass5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass5.CheckText = "一段直通";
            this.checkedButton_ByPass5.ControlId = ((ushort)(0));
            this.checkedButton_ByPass5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass5.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass5.IsChangeMvColor = false;
            this.checkedButton_ByPass5.IsExternalPaint = false;
            this.checkedButton_ByPass5.IsSetp = false;
            this.checkedButton_ByPass5.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass5.Location = new System.Drawing.Point(32, 165);
            this.checkedButton_ByPass5.MyText = "一段直通";
            this.checkedButton_ByPass5.Name = "checkedButton_ByPass5";
        }
    }
}
