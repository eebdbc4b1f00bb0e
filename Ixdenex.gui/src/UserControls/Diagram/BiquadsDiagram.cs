/*
 * Turns the comma-separated Gain text into the DbArray used by EqDiagramBase, then repaints. Null
 * becomes empty, blank entries such as the one after a trailing comma are dropped, and entries are
 * parsed with the invariant culture.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// 按 Filter 画多段均衡曲线的 EqDiagramBase；Gain 为横向刻度线的 dB 值，以逗号分隔（如 "-24,-21,...,6,"）
    /// </summary>
    public class BiquadsDiagram : EqDiagramBase
    {
        private string _gain = "";

        public string Gain
        {
            get => _gain;
            set
            {
                _gain = value ?? "";
                DbArray = _gain.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => float.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
                Invalidate();
            }
        }
    }
}
