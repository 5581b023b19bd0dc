using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>Runs an action on the thread of the control it was made for (the kiosk form).</summary>
    public class UiInvoker
    {
        private readonly Control _owner;

        public UiInvoker(Control owner)
        {
            _owner = owner;
        }

        public void Invoke(Action action)
        {
            if (_owner.IsDisposed) return;
            if (_owner.InvokeRequired)
                _owner.Invoke(action);
            else
                action();
        }
    }
}
