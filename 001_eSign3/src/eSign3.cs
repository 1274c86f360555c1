/*
 * Bridges the COM event interface _ICaptureEvents to .NET events and mirrors the type library's
 * enumerations as C# enums. _ICaptureEvents_EventProvider wraps the source object's connection
 * point container. The first handler added for any event calls Init, which finds the connection
 * point and creates the sink list. Every later add creates a separate _ICaptureEvents_SinkHelper
 * that holds just that one delegate, advises it, and keeps it with its cookie; every remove
 * unadvises the first matching sink. The connection point and the sink list are shared by all six
 * events and guarded by a lock on the provider. Both are dropped together when the last sink goes,
 * so a later add starts afresh.
 */
#pragma warning disable CS1591

namespace eSign3
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Described by Interop type library
    /// </summary>
    public enum BUTTON_TYPE_EX
    {
        
        /// <summary>
        /// When these enums cross the COM boundary as integers, only the numbers reach the other
        /// side, so renumbering any member breaks the match with the type library. Values here run
        /// from 0 through 6 with no gaps.
        /// </summary>
        BT_One_Left = 0,
        
        BT_One_Right = 1,
        
        BT_One_Center = 2,
        
        BT_Two_Left = 3,
        
        BT_Two_Right = 4,
        
        BT_Two_Center = 5,
        
        BT_Three = 6,
    }
    
    /// <summary>
    /// Described by Interop type library
    /// </summary>
    [GuidAttribute("E83983E6-8D03-4897-909B-992630F2386F")]
    public enum HASHINGTYPE
    {
        
        /// <summary>
        /// The GUID attribute gives this enum the identity recorded in the type library. None is 0,
        /// so default(HASHINGTYPE) and any unset field of this type read as None.
        /// </summary>
        None = 0,
        
        Standard = 1,
        
        Custom = 2,
    }
    
    /// <summary>
    /// Described by Interop type library
    /// </summary>
    public enum FILETYPE
    {
        
        /// <summary>
        /// BMP is 0, so default(FILETYPE) and any unset field of this type read as BMP.
        /// </summary>
        BMP = 0,
        
        JPEG = 1,
        
        GIF = 2,
    }
    
    /// <summary>
    /// Described by Interop type library
    /// </summary>
    public enum ERROR_TYPE
    {
        
        /// <summary>
        /// Zero is the only success value, and each nonzero member is a distinct failure, so a
        /// check against eSign_NO_ERROR alone treats all failures alike. default(ERROR_TYPE) also
        /// reads as eSign_NO_ERROR.
        /// </summary>
        eSign_NO_ERROR = 0,
        
        eSign_REQ_FILE_NOTFOUND = 1,
        
        eSign_USER_STG_NOT_INITIALIZED = 2,
        
        eSign_INVALID_SIGNATURE_DATA = 3,
        
        eSign_UNABLE_TO_SAVE_SGC = 4,
        
        eSign_USER_CANCELLED_OPERATION = 5,
        
        eSign_UNKNOWN_ERROR = 6,
    }
    
    /// <summary>
    /// Described by Interop type library
    /// </summary>
    public enum ButtonStyle
    {
        
        /// <summary>
        /// BT_OK through BT_OK_CANCEL_CLEAR take 0 to 3, and BT_NONE follows as 4.
        /// </summary>
        BT_OK = 0,
        
        BT_OK_CLEAR = 1,
        
        BT_OK_CANCEL = 2,
        
        BT_OK_CANCEL_CLEAR = 3,

        BT_NONE = 4
    }

    /// <summary>
    /// Described by Interop type library
    /// </summary>
    public enum ButtonPressed
    {
        /// <summary>
        /// No member is 0, so default(ButtonPressed) or an unset field of this type holds 0, which
        /// matches neither name. Testing for one value therefore does not prove the other.
        /// </summary>
        BT_PRESSED_OK = 1,

        BT_PRESSED_CANCEL = 2
    }

    /// <summary>
    /// Interop Type Library implementation of the ICaptureEvents dispinterface
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICaptureEvents_SinkHelper : _ICaptureEvents
    {
        /// <summary>
        /// Source interface Sink Helper constructor.
        /// </summary>
        internal _ICaptureEvents_SinkHelper()
        {
            // These assignments leave the same zero and null values the fields already start with,
            // so a new sink forwards nothing until the provider stores one delegate after Advise.
            // The cookie stays 0 until Advise writes it.
            this.m_dwCookie = 0;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_SignCompleteStatusDelegate = null;
            this.m_OnFirstTouchDelegate = null;
        }
        
        /// <summary>
        /// Dispinterface DblClick Sink Helper
        /// </summary>
        public _ICaptureEvents_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// Dispinterface DblClick Invoke Helper
        /// </summary>
        public void DblClick()
        {
            // The source calls every advised sink for every event, but the provider fills in only
            // one delegate per sink, so on all the other sinks this check turns the call into a
            // no-op. Example: one DblClick handler and one MouseUp handler give two sinks; a
            // DblClick from the source reaches both, and only the first invokes a handler.
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// Dispinterface MouseDown Sink Helper
        /// </summary>
        public _ICaptureEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        /// <summary>
        /// Dispinterface MouseDown Invoke Helper
        /// </summary>
        public void MouseDown()
        {
            // The handler is invoked with no arguments, so a MouseDown subscriber gets no position
            // or button data through this sink.
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate();
            }
        }
        
        /// <summary>
        /// Dispinterface MouseMove Sink Helper
        /// </summary>
        public _ICaptureEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        /// <summary>
        /// Dispinterface MouseMove Invoke Helper
        /// </summary>
        public void MouseMove()
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate();
            }
        }
        
        /// <summary>
        /// Dispinterface MouseUp Sink Helper
        /// </summary>
        public _ICaptureEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Dispinterface MouseUp Invoke Helper
        /// </summary>
        public void MouseUp()
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate();
            }
        }
        
        /// <summary>
        /// Dispinterface SignCompleteStatus Sink Helper
        /// </summary>
        public _ICaptureEvents_SignCompleteStatusEventHandler m_SignCompleteStatusDelegate;
        
        /// <summary>
        /// Dispinterface SignCompleteStatus Invoke Helper
        /// </summary>
        public void SignCompleteStatus(int status)
        {
            // The status integer reaches the handler unchanged; this sink does not map it to
            // ERROR_TYPE or any other enum.
            if ((this.m_SignCompleteStatusDelegate != null))
            {
                this.m_SignCompleteStatusDelegate(status);
            }
        }
        
        /// <summary>
        /// Dispinterface OnFirstTouch Sink Helper
        /// </summary>
        public _ICaptureEvents_OnFirstTouchEventHandler m_OnFirstTouchDelegate;
        
        /// <summary>
        /// Dispinterface OnFirstTouch Invoke Helper
        /// </summary>
        public void OnFirstTouch()
        {
            // Same forwarding pattern as the other five events: the call is a no-op on every sink
            // whose provider stored a delegate for a different event.
            if ((this.m_OnFirstTouchDelegate != null))
            {
                this.m_OnFirstTouchDelegate();
            }
        }
        
        /// <summary>
        /// Advise fills this field through an out argument, and remove later passes it to Unadvise.
        /// It is the only link between this sink and its registration at the source, so it must
        /// keep the value Advise gave it.
        /// </summary>
        public int m_dwCookie;
    }
    
    /// <summary>
    /// Interop Type Library implementation of the ICaptureEvents dispinterface
    /// </summary>
    internal sealed partial class _ICaptureEvents_EventProvider : _ICaptureEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_DblClickEventHandler DblClick
        {
            // Every subscription gets its own sink and its own Advise, even when the same handler
            // is added again, so a handler added twice is called twice per event. The lock is on
            // the provider object itself and is shared by all twelve accessors, so adds and
            // removes on different events are serialized as well.
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    // Monitor.Enter with the ref flag sets lockTaken only once the lock is held,
                    // so the finally block exits only a lock that was actually taken.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Init creates the connection point and the sink list together, and remove
                        // clears them together, so testing only the connection point is enough to
                        // know the list exists.
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    // Advise runs before the delegate is stored, so an event raised in between
                    // reaches a sink whose delegate is still null, and the null checks in
                    // _ICaptureEvents_SinkHelper drop it. If Advise throws, the sink never reaches
                    // the list. Unadvise in remove needs this cookie; a sink whose cookie is lost
                    // stays connected.
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_DblClickDelegate = value;
                    // The list is what remove searches, and it keeps a managed reference to the
                    // sink; the source holds its own reference through Advise.
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Searches the list in order for the first sink whose DblClick delegate equals value;
            // sinks for other events hold null here and are skipped. Delegate equality compares
            // target and method, so a new delegate built from the same method and object matches
            // the stored one. If nothing matches, or the list is null because no handler was
            // added, nothing happens.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // count is read before RemoveAt and covers the sinks of all six events, so
                        // count > 1 below means other sinks remain after this removal.
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_DblClickDelegate != null) 
                                            && Sink.m_DblClickDelegate.Equals(value)))
                                {
                                    // The sink leaves the list before Unadvise runs; if Unadvise
                                    // throws, the sink is already off the list and the connection
                                    // point is kept.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // Worked example: sinks for DblClick, MouseUp and DblClick
                                    // give count 3, and removing a DblClick handler matches index
                                    // 0 and breaks with 2 left. When the sink being removed is the
                                    // only one, count is 1, so the connection point is released
                                    // and both fields are set to null, and the next add for any
                                    // event calls Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // The loop bound is the count from before any removal, but every
                                // match breaks at once, so the shortened list is never indexed
                                // past its end.
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_MouseDownEventHandler MouseDown
        {
            // Adding a MouseDown handler follows the same steps as DblClick: a new sink, Advise,
            // then the delegate, then the list.
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Only the first sink whose MouseDown delegate equals value is removed, so a handler
            // added twice needs two removes before the source stops calling it.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_MouseDownDelegate != null) 
                                            && Sink.m_MouseDownDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Sinks are matched only on their MouseMove field, so removing a MouseMove handler
            // never touches a sink that holds the same method for another event.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_MouseMoveDelegate != null) 
                                            && Sink.m_MouseMoveDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Example: with a single MouseUp sink in the list, count is 1, so after Unadvise the
            // connection point is released, and a later MouseDown add runs Init and gets a new
            // one.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_MouseUpDelegate != null) 
                                            && Sink.m_MouseUpDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_SignCompleteStatusEventHandler SignCompleteStatus
        {
            // The SignCompleteStatus handler receives the status integer exactly as the sink gets
            // it from the source.
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_SignCompleteStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Removal keys on the SignCompleteStatus delegate alone; the status values the handler
            // has seen play no part in the match.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_SignCompleteStatusDelegate != null) 
                                            && Sink.m_SignCompleteStatusDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Implementation of the ICaptureEvents dispinterface 
        /// </summary>
        public event _ICaptureEvents_OnFirstTouchEventHandler OnFirstTouch
        {
            // Adding an OnFirstTouch handler also triggers Init when no connection point is held,
            // so this event alone can be the first subscription.
            add
            {
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    Sink = new _ICaptureEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                    Sink.m_OnFirstTouchDelegate = value;
                    this.m_aEventSinkHelpers.Add(Sink);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Once this removes the last sink of any kind, the provider holds no COM connection
            // point until the next add.
            remove
            {
                int count;
                int index;
                _ICaptureEvents_SinkHelper Sink;
                bool lockTaken = default(bool);
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((index < count))
                        {
                            do
                            {
                                Sink = ((_ICaptureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((Sink.m_OnFirstTouchDelegate != null) 
                                            && Sink.m_OnFirstTouchDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Called only from the add accessors while the lock is held and the connection point is
        /// null. FindConnectionPoint asks the container for the point that matches the source
        /// interface IID. If the lookup fails it throws before the list is created, so the add
        /// throws and nothing is advised.
        /// </summary>
        private void Init()
        {
            // The IID of the source interface looked up on the container; it must match the
            // control's type library.
            System.Guid _uuid = typeof(_ICaptureEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out this.m_ConnectionPoint);
            // The ArrayList is untyped, and remove casts each entry back to
            // _ICaptureEvents_SinkHelper, so only sinks may be added to it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The container is cast once here, so an object that is not an IConnectionPointContainer
        /// fails with InvalidCastException at construction rather than at first subscription.
        /// Nothing is connected until the first handler is added.
        /// </summary>
        public _ICaptureEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Kept for the provider's lifetime; Init asks it for a connection point again each time
        /// the previous one has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first add and null again after the last sink is removed; each entry is
        /// one sink for one subscription.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set and cleared together with m_aEventSinkHelpers. While it is non-null the provider
        /// holds a COM reference, which remove gives up with ReleaseComObject when the last sink
        /// goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Calls ReleaseEventSinks and then GC.SuppressFinalize, which tells the runtime not to run
        /// a finalizer for this object once the release has been done here.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
