namespace AxMeldeVo
{
    using MeldeVo;

    using AxHost = System.Windows.Forms.AxHost;

    // Listens for properties events and delegates them to the component class
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGARREZAPlugInCtrlEventMulticaster : _ITGPDFPlugInCtrlEvents
    {
    
        // The component which is being listened to
        private AxGARREZAPlugInCtrl parent;
    
        // Constructor; initialize listener with the component it where it will delegate events to
        public AxGARREZAPlugInCtrlEventMulticaster(AxGARREZAPlugInCtrl parent) {
            this.parent = parent;
        }
        
        public virtual void OnEventFinish(int eventID, int errorCode, string msg) {
            // The three values are forwarded unchanged in one event object.
            _ITGPDFPlugInCtrlEvents_OnEventFinishEvent e = new _ITGPDFPlugInCtrlEvents_OnEventFinishEvent(eventID, errorCode, msg);
            // Sender is the wrapper, so handlers see the hosting control, not this listener.
            parent.RaiseOnOnEventFinish(parent, e);
        }
    }
}
