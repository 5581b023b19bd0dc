/*
 * Moves REST client response and error events onto a UI thread. InvokableRESTClient routes
 * RaiseError and RaiseResponse through an abstract Invoke and uses WinRequestXmlProvider for
 * requests; WebRequest is raised on the caller's thread. UIThreadedRESTClient hands the call to an
 * IUIThreadRunner. SynchronizationContextRESTClient sends it to a Windows Forms context captured
 * at construction, or runs it directly when there is no context.
 */
using System;
using System.ComponentModel;
using System.Threading;
using DevExpress.Map;
using DevExpress.Map.Native;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraMap.Native;

namespace DevExpress.XtraMap.Native {
    public abstract class InvokableRESTClient : WinRESTClient {
        protected InvokableRESTClient(RESTClient restClientCore)
            : base(restClientCore) {
        }

        protected abstract void Invoke(Action action);
        protected override void RaiseError(object sender, AsyncCompletedEventArgs args) {
            Invoke(() => base.RaiseError(sender, args));
        }
        protected override void RaiseResponse(object sender, XmlProvidedEventArgs args) {
            Invoke(() => base.RaiseResponse(sender, args));
        }
        protected override IXmlProvider CreateXmlProvider(object userState) {
            return new WinRequestXmlProvider(userState);
        }
    }
    public class UIThreadedRESTClient : InvokableRESTClient {
        readonly IUIThreadRunner uiRunner;

        public UIThreadedRESTClient(RESTClient restClientCore, IUIThreadRunner uiRunner) : base(restClientCore) {
            // A null runner is rejected here, so uiRunner is never null in Invoke.
            Guard.ArgumentNotNull(uiRunner, "UIRunner");
            this.uiRunner = uiRunner;
        }
        protected override void Invoke(Action action) {
            uiRunner.BeginInvokeOnUIThread(new MapAction(action));
        }
    }
    public class SynchronizationContextRESTClient : InvokableRESTClient {
        readonly SynchronizationContext context;
        public SynchronizationContextRESTClient(RESTClient restClientCore) : base(restClientCore) {
            context = CreateSynchronizationContext();
        }
        /// <summary>
        /// No current context gives null. A Windows Forms context is reused as is, and any other
        /// context is replaced by a new WindowsFormsSynchronizationContext.
        /// </summary>
        internal SynchronizationContext CreateSynchronizationContext() {
            SynchronizationContext current = GetCurrentContext();
            if(current == null)
                return null;
            return IsWindowsContext(current) ? current : CreateWindowsContext();
        }
        protected virtual SynchronizationContext CreateWindowsContext() {
            return new WindowsFormsSynchronizationContext();
        }
        protected virtual bool IsWindowsContext(SynchronizationContext current) {
            return current is WindowsFormsSynchronizationContext;
        }
        protected virtual SynchronizationContext GetCurrentContext() {
            return SynchronizationContext.Current;
        }
        /// <summary>
        /// Send blocks the calling thread until the action has run on the context's thread. With no
        /// context, the action runs on the caller's thread. InvalidAsynchronousStateException,
        /// which Send throws when the target thread no longer exists, is swallowed, so the event is
        /// simply not delivered.
        /// </summary>
        protected override void Invoke(Action action) {
            try {
                if (context != null)
                    context.Send(o => action(), null);
                else
                    action();
            }
            catch (InvalidAsynchronousStateException) {
            }
        }
    }
}
