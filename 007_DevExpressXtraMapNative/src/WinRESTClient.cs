/*
 * Wraps a core RESTClient and re-raises its WebRequest, Response and Error events as its own, with
 * itself as the sender. BeginRequest creates an XML provider through the abstract
 * CreateXmlProvider, hooks the core client's events, and then starts the request with that
 * provider. Abort stops and drops the current provider. The Raise methods are virtual, so
 * subclasses can change how events are delivered.
 */
using System;
using System.ComponentModel;
using DevExpress.Map.Native;
using System.Windows.Forms;
using DevExpress.XtraMap.Native;

namespace DevExpress.XtraMap.Native {
    public abstract class WinRESTClient {
        readonly RESTClient restClientCore;
        /// <summary>
        /// Provider of the latest request. BeginRequest sets it and Abort clears it.
        /// </summary>
        IXmlProvider provider;
        internal RESTClient RestClientCore { get { return restClientCore; } }
        public event MapWebRequestEventHandler WebRequest;
        public event EventHandler<XmlProvidedEventArgs> Response;
        public event EventHandler<AsyncCompletedEventArgs> Error;
        protected WinRESTClient(RESTClient restClientCore) {
            this.restClientCore = restClientCore;
        }
        protected virtual void RaiseError(object sender, AsyncCompletedEventArgs args) {
            if(Error != null)
                Error(this, args);
        }
        protected virtual void RaiseResponse(object sender, XmlProvidedEventArgs args) {
            if(Response != null)
                Response(this, args);
        }
        protected virtual void RaiseWebRequest(IWebRequestEventArgs args) {
            if(WebRequest != null)
                WebRequest(this, (MapWebRequestEventArgs)args);
        }
        protected abstract IXmlProvider CreateXmlProvider(object userState);
        protected internal void Abort() {
            if(provider != null) {
                provider.Abort();
                provider = null;
            }
        }
        /// <summary>
        /// Handlers are attached before Request is called, so events raised during the request
        /// already reach them.
        /// </summary>
        public void BeginRequest(object userState) {
            provider = CreateXmlProvider(userState);
            RestClientCore.WebRequest += RaiseWebRequest;
            restClientCore.Error += RaiseError;
            RestClientCore.Response += RaiseResponse;
            restClientCore.Request(provider);
        }
    }
}
