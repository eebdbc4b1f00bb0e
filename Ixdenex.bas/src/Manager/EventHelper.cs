/*
 * Raises events with a null check for NetEventArgs handlers, plain EventHandler and any generic
 * EventArgs handler. With no subscriber the call simply returns; otherwise the delegate runs
 * synchronously on the caller's thread.
 */
using System;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// 事件调用封装
    /// </summary>
    public class EventHelper
    {
        public static void RaiseNetEvent(EventHandler<NetEventArgs> handler, object sender, NetEventArgs e)
        {
            if (handler == null) return;
            handler(sender, e);
        }
        public static void RaiseNetEvent(EventHandler handler, object sender, EventArgs e)
        {
            if (handler == null) return;
            handler(sender, e);
        }
        public static void RaiseNetEvent<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler == null)
                return;
            handler(sender, e);
        }
    }
}
