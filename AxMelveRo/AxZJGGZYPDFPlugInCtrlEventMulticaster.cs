/*
 * Receives the PDF plug-in control's COM events and re-raises each as a .NET event on the wrapping
 * control. Each callback builds an argument object and passes it, with the parent control as
 * sender, to that parent's matching Raise method. Four callbacks carry no data and send a fresh
 * EventArgs. The comment-added and comment-deleted callbacks wrap their string in a small argument
 * class, which the two delegates at the end take as their second parameter.
 */
#pragma warning disable 1591

namespace AxMelveRo {
    using System;
    
    
    /// <summary>
    ///_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent
    ///</summary>
    public class _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent {
        public string bstrVal;
        
        public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
    
    /// <summary>
    ///_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent
    ///</summary>
    public class _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent {
        public string bstrVal;
        
        public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the events interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxZJGGZYPDFPlugInCtrlEventMulticaster : MelveRo._IZJGGZYPDFPlugInCtrlEvents {
        
        /// <summary>
        /// Set once by the constructor and dereferenced by every callback, so a null parent makes
        /// each callback throw NullReferenceException.
        /// </summary>
        private AxZJGGZYPDFPlugInCtrl parent;

        public AxZJGGZYPDFPlugInCtrlEventMulticaster(AxZJGGZYPDFPlugInCtrl parent) {
            this.parent = parent;
        }

        public virtual void Ep_AfterControlReady() {
            // A new empty EventArgs is built on each call, so no argument object is shared between
            // raises.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterControlReady(this.parent, e);
        }

        public virtual void Ep_AfterDelSignature() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterDelSignatureEvent(this.parent, e);
        }

        public virtual void Ep_AfterSignPDF() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterSignPDFEvent(this.parent, e);
        }

        public virtual void Ep_AfterAddComment(string bstrVal) {
            // The string from COM is stored unchanged in bstrVal for handlers to read.
            _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e = new _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent(
                        bstrVal);
            this.parent.RaiseOnEp_AfterAddCommentEvent(this.parent, e);
        }

        public virtual void Ep_AfterDelComment(string bstrVal) {
            _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e = new _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent(
                        bstrVal);
            this.parent.RaiseOnEp_AfterDelCommentEvent(this.parent, e);
        }

        public virtual void Ep_AfterUpload() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterUpload(this.parent, e);
        }
    }
    
    /// <summary>
    /// Handlers receive the parent control as sender, because every callback above passes parent in
    /// that position.
    /// </summary>
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e);
    
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e);
}
#pragma warning restore 1591
