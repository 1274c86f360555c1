#pragma warning disable CS1591

namespace eSign3
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Source (event) dispinterface the capture control raises through; the IID is the one
    /// _ICaptureEvents_EventProvider.Init looks up. The members keep the sink helper's order. The
    /// files give no DispIds, so none are declared: they belong to the control's type library.
    /// </summary>
    [ComImport()]
    [Guid("32BA4613-9CBC-4ADD-8D59-39AD95F8EBAD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICaptureEvents
    {
        void DblClick();
        
        void MouseDown();
        
        void MouseMove();
        
        void MouseUp();
        
        void SignCompleteStatus(int status);
        
        void OnFirstTouch();
    }
    
    /// <summary>
    /// The control's events as .NET events. The runtime routes add and remove to
    /// _ICaptureEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [ComEventInterface(typeof(_ICaptureEvents), typeof(_ICaptureEvents_EventProvider))]
    [ComVisible(false)]
    public interface _ICaptureEvents_Event
    {
        event _ICaptureEvents_DblClickEventHandler DblClick;
        
        event _ICaptureEvents_MouseDownEventHandler MouseDown;
        
        event _ICaptureEvents_MouseMoveEventHandler MouseMove;
        
        event _ICaptureEvents_MouseUpEventHandler MouseUp;
        
        event _ICaptureEvents_SignCompleteStatusEventHandler SignCompleteStatus;
        
        event _ICaptureEvents_OnFirstTouchEventHandler OnFirstTouch;
    }
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_MouseDownEventHandler();
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_MouseMoveEventHandler();
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_MouseUpEventHandler();
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_SignCompleteStatusEventHandler(int status);
    
    [ComVisible(false)]
    public delegate void _ICaptureEvents_OnFirstTouchEventHandler();
}
#pragma warning restore CS1591
