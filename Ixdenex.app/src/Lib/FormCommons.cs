/*
 * Static helpers for a WinForms app: exception handlers, recursive font replacement and text
 * drawing. The two exception handlers build a text from the exception's message and stack trace
 * and pass it to LogHelper.WriteLog on a new thread. Only an exception whose exact type is
 * SmartException shows a message box and restarts the application. The three UpdateContent
 * overloads draw text in DevManager.GlobalFont into a rectangle inset 4 pixels from the left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Ixdenex.bas.Core;
using System.Drawing;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.app.Properties;
using Ixdenex.app.Forms;

namespace Ixdenex.app.Lib
{
    class FormCommons
    {
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // The exact type comparison means a subclass of SmartException does not match; it
                // is logged and shown here without a restart.
                if (typeof(SmartException) == e.Exception.GetType())
                {
                    SmartException ese = (e.Exception as SmartException);
                    // A negative smartLogLevel skips logging, but the message box and restart
                    // still happen.
                    if (ese.smartLogLevel >= 0)
                        WriteSmartExLog(ese);
                    MessageBoxEx2.Show(Resources.Exception_String);
                    System.Windows.Forms.Application.Restart();
                }
                else
                {
                    WriteSmartExLog(e.Exception);
                    MessageBoxEx2.Show(Resources.Exception_String);
                }
            }
            catch (Exception ex)
            {
                // Any failure while logging or showing the message is written to the console and
                // goes no further.
                Console.WriteLine(ex);
            }
        }


        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                if (typeof(SmartException) == e.ExceptionObject.GetType())
                {
                    SmartException ese = (e.ExceptionObject as SmartException);
                    if (ese.smartLogLevel >= 0)
                        WriteSmartExLog(ese);
                    MessageBoxEx2.Show(Resources.Exception_String);
                    System.Windows.Forms.Application.Restart();
                }
                else if(typeof(InvalidOperationException) == e.ExceptionObject.GetType())
                    WriteSmartExLog(e.ExceptionObject as InvalidOperationException);
                else
                {
                    WriteSmartExLog(e.ExceptionObject as Exception);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        public static void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control c in parent)
            {
                // Only the family comes from the global font and the size from the control; the
                // two-argument Font constructor gives regular style, so bold or italic is
                // replaced.
                c.Font = new Font(DevManager.GlobalFont.FontFamily, c.Font.Size);
                // Recurses depth-first, so nested containers at every level get the new font.
                if (c.HasChildren)
                {
                    ChangeFontSize(c.Controls);
                }
            }
        }


        private static void WriteSmartExLog(Exception ex)
        {
            string ct = ex.Message + Environment.NewLine + "\t Stack Trace:" 
                + Environment.NewLine + "\t";
            // Indents each stack-trace line, e.g. "at A\nat B" becomes "at A\n\tat B".
            string st = ex.StackTrace.Replace("\n", "\n\t");
            ct+= st;
            // Each call starts its own thread, so the handler returns without waiting for the
            // write.
            Thread td = new Thread(new ParameterizedThreadStart(LogHelper.WriteLog));
            td.Start(ct);
        }

        public static void UpdateContent(Graphics g, string ct, Rectangle rec)
        {
            // Left-aligned and vertically centred in the rectangle.
            StringFormat stringFormat = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            };
            using (SolidBrush sbrush = new SolidBrush(Color.Black))
            {
                // X moves right by 4 and width shrinks by 4, keeping the right edge: (10,0,100,20)
                // becomes (14,0,96,20).
                g.DrawString(ct, DevManager.GlobalFont, sbrush,
                    new Rectangle(rec.X + 4, rec.Y, rec.Width - 4, rec.Height),
                    stringFormat);
            }
        }

        /// <summary>
        /// Same 4-pixel inset and black brush, with the caller's layout.
        /// </summary>
        public static void UpdateContent(Graphics g, string ct, Rectangle rec,StringFormat stf)
        {
            using (SolidBrush sbrush = new SolidBrush(Color.Black))
            {
                g.DrawString(ct, DevManager.GlobalFont, sbrush,
                    new Rectangle(rec.X + 4, rec.Y, rec.Width - 4, rec.Height),
                    stf);
            }
        }

        /// <summary>
        /// Same inset, with both layout and colour from the caller.
        /// </summary>
        public static void UpdateContent(Graphics g, string ct, Rectangle rec, StringFormat stf ,Color color)
        {
            using (SolidBrush sbrush = new SolidBrush(color))
            {
                g.DrawString(ct, DevManager.GlobalFont, sbrush,
                    new Rectangle(rec.X + 4, rec.Y, rec.Width - 4, rec.Height),
                    stf);
            }
        }
    }
}
