/*
 * CurrentIoView sets CanCurrent when binding and expects CurrentChanged to fire whenever IsCurrent
 * changes.
 */
using System;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// 可成为当前通道的视图，由 CurrentIoView 按组管理
    /// </summary>
    public interface ICurrentView
    {
        bool CanCurrent { get; set; }

        bool IsCurrent { get; set; }

        event EventHandler CurrentChanged;
    }
}
