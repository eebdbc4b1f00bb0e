/*
 * Parses "R,G,B" text into an opaque Color; extra entries are ignored, and fewer than three
 * non-empty entries give Color.Empty.
 */
using System;
using System.Drawing;

namespace Ixdenex.bas.Helper
{
    /// <summary>
    /// Summary description for ConfigHelper.
    /// </summary>
    public class ConfigHelper
    {
        public static Color GetColor(string ss)
        {
            Color aa = new Color();
            String[] sp = ss.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (sp.Length >= 3)
                aa = Color.FromArgb((System.Convert.ToInt32(sp[0])), (System.Convert.ToInt32(sp[1])), System.Convert.ToInt32(sp[2]));

            return aa;
        }

    }
}
