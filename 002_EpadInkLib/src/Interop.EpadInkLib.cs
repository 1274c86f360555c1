/*
 * Lets managed code drive a COM control and receive its FirePadData event as .NET delegates.
 * EpadInkClass declares the control's methods as bodiless extern members with dispatch ids, so the
 * runtime carries each call and its arguments to the COM object. Events flow the other way. The
 * event provider looks up the control's connection point for the event interface, advises one sink
 * helper per added handler, and keeps each sink with its cookie so that remove can Unadvise it.
 * Add and remove share the connection point and the sink list, and both work under a lock on the
 * provider object.
 */
namespace EpadInkLib
{
    /// <summary>
    /// The attributes keep the sink out of type-library listings and give it no generated class
    /// interface, so COM reaches it through the event interface it implements. The provider passes
    /// each instance to Advise, and that is how the control's calls arrive at FirePadData below.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DEpadInkEvents_SinkHelper : _DEpadInkEvents
    {
        /// <summary>
        /// Add sets this once, right after Advise, and it is null until then. Remove finds the sink
        /// to detach by comparing this field with Equals against the handler being removed.
        /// </summary>
        public _DEpadInkEvents_FirePadDataEventHandler m_FirePadDataDelegate;

        /// <summary>
        /// Filled by Advise through its out argument and later handed back to Unadvise in remove.
        /// It stays zero until Advise has returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The control calls this once for each pad report it raises. The null check covers the gap
        /// between Advise and the delegate assignment in add: a report that arrives then is dropped
        /// instead of throwing. All six values go to the delegate unchanged, including the short
        /// touch flag.
        /// </summary>
        public void FirePadData(int abs_x, int abs_y, int abs_z, short fTouch, int dwTimestamp, int dwSeqenceNum)
        {
            if (this.m_FirePadDataDelegate != null)
            {
                this.m_FirePadDataDelegate(abs_x, abs_y, abs_z, fTouch, dwTimestamp, dwSeqenceNum);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. Both fields start empty and are filled by
        /// the provider's add.
        /// </summary>
        internal _DEpadInkEvents_SinkHelper()
            :
                base()
        {
            this.m_dwCookie = 0;
            this.m_FirePadDataDelegate = null;
        }
    }

    internal sealed partial class _DEpadInkEvents_EventProvider : _DEpadInkEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The control object, as passed to the constructor. Init only uses it to look up the
        /// connection point; the provider never advises on the container itself.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sinks that are advised right now, one per successful add, kept in add order. It is null
        /// before the first add and again after remove detaches the last sink.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The connection point for the event interface. Every Advise and Unadvise goes through it.
        /// Null means not connected yet or already released: add calls Init when it sees null, and
        /// remove sets it back to null when the last sink goes.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only inside add's lock, so two first subscribers on different threads cannot both
        /// connect. It replaces the sink list with an empty one. That is safe because the point is
        /// only null when no sinks remain.
        /// </summary>
        private void Init()
        {
            // A local copy of the event interface GUID, because FindConnectionPoint takes the id
            // by ref.
            global::System.Guid iid = typeof(_DEpadInkEvents).GUID;
            // The managed IConnectionPointContainer signature returns void, so a failing HRESULT,
            // such as the control lacking this event interface, surfaces as an exception. In that
            // case no sink is created, and add's finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscriptions map one to one onto sinks. The number of live subscriptions therefore
        /// always equals the length of the sink list.
        /// </summary>
        public event _DEpadInkEvents_FirePadDataEventHandler FirePadData
        {
            add
            {
                // Monitor.Enter with a lockTaken flag lets finally call Exit only when the lock
                // was really acquired. This holds even if Enter is interrupted.
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // True for the first subscriber, and for the first one after remove released
                    // the point. Either case reconnects through Init.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    global::EpadInkLib._DEpadInkEvents_SinkHelper sink = new global::EpadInkLib._DEpadInkEvents_SinkHelper();
                    // Each add creates its own sink and its own Advise. The same handler added
                    // twice is therefore called twice per event.
                    // Remove needs this cookie for Unadvise. Without it the sink could not be
                    // detached from the control.
                    this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                    // The delegate is attached only after Advise. An event raised in between
                    // reaches a sink with no delegate and is ignored by its null check.
                    sink.m_FirePadDataDelegate = value;
                    // The sink is listed only once Advise has succeeded. If Advise throws, nothing
                    // is recorded and remove has nothing to undo.
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    if (lockTaken) global::System.Threading.Monitor.Exit(this);
                }
            }

            // Removal undoes one add. It finds the first sink whose delegate equals the handler,
            // unadvises it, and releases the connection point when that sink was the last one.
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Null when nothing was ever added or the last sink is already gone. Removing
                    // a handler then does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // count is the list length before any removal. A handler that was never
                        // added walks the whole list, matches nothing, and leaves every field as
                        // it was.
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < count))
                        {
                            do
                            {
                                global::EpadInkLib._DEpadInkEvents_SinkHelper sink = ((global::EpadInkLib._DEpadInkEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if ((sink.m_FirePadDataDelegate != null))
                                {
                                    // Delegate Equals compares target and method, and for
                                    // multicast delegates the whole invocation list. A new
                                    // delegate built from the same method on the same object
                                    // therefore matches. If the same handler was added twice, only
                                    // the earliest sink is removed by one call.
                                    if (sink.m_FirePadDataDelegate.Equals(value))
                                    {
                                        // The sink leaves the list before Unadvise. If Unadvise
                                        // throws, the list already no longer holds it.
                                        this.m_aEventSinkHelpers.RemoveAt(i);
                                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                        // With more than one sink before this removal, others are
                                        // still advised, so the connection point stays. For
                                        // example, three adds and then one remove give count 3;
                                        // the loop breaks here and two sinks remain.
                                        if ((count > 1))
                                        {
                                            break;
                                        }
                                        // Reached only when count was 1, so the list is now empty.
                                        // The point's COM reference is released and both fields go
                                        // back to null, so the next add calls Init again and looks
                                        // the point up afresh.
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                // The index moves on only when a sink did not match. Every match
                                // leaves the loop by break, so RemoveAt never shifts an element
                                // under the index that is still in use.
                                i = (i + 1);
                            }
                            while ((i < count));
                        }
                    }
                }
                finally
                {
                    if (lockTaken) global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast to IConnectionPointContainer throws InvalidCastException if the object does not
        /// support that interface. No connection point is looked up here; that waits for the first
        /// add.
        /// </summary>
        public _DEpadInkEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Passes the cleanup to ReleaseEventSinks, then tells the garbage collector not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseEventSinks();
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport together with the GUID makes `new EpadInkClass()` create the COM class registered
    /// under that id; the class has no managed method bodies of its own. ComSourceInterfaces names
    /// the event interface by its full name in a null-character-ended list. The type-library flags
    /// mark the class as creatable and as a control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0F1E2BAA-5A09-4A4B-BBFF-CB5AAB5E2425")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("EpadInkLib._DEpadInkEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class EpadInkClass : _DEpadInk, EpadInk, _DEpadInkEvents_Event
    {
        /// <summary>
        /// The extern members in this class share one pattern. MethodImpl marks each body as
        /// supplied by the runtime, which passes the call to the COM object, and DispId gives the
        /// dispatch id the call maps to. AboutBox takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Returns the device count as a short. OpenConnection takes its device number as a short,
        /// so the count can be fed straight back when choosing a device.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern short GetNumDevices();

        /// <summary>
        /// Like many members here, it returns a short that this wrapper hands to the caller without
        /// checking. The caller has to interpret the value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short OpenConnection(short nNumDevice);

        /// <summary>
        /// Returns void, so the outcome of closing is not reported through a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void CloseConnection();

        /// <summary>
        /// Takes no arguments and returns a short, the same shape as connStartDraw, connClearInk
        /// and the two defaults calls below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern short connClearScreen();

        /// <summary>
        /// The layer is passed as a short. The same parameter appears in connTextOut,
        /// connLoadBitmapToDevice, connDrawLine and ConnSetLayer, and as nLayer in connDrawScreen.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern short connRefreshScreen(short layer);

        /// <summary>
        /// Takes no arguments. connStopDraw below is the other half of this pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern short connStartDraw();

        /// <summary>
        /// fSyncToDevice is a short here, while connReleaseDC takes a parameter of the same name as
        /// an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern short connStopDraw(short fSyncToDevice);

        /// <summary>
        /// The text is marshalled as a BSTR, and its length goes separately as nStrlen. Because
        /// nStrlen is a short, no length above 32767 can be expressed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern short connTextOut(short layer, short xStart, short yStart, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpString, short nStrlen);

        /// <summary>
        /// The font description also goes as a BSTR with its own short length argument, following
        /// the same pattern as connTextOut.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern short connSetFont([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFontStr, short FontStrLen);

        /// <summary>
        /// The arguments come in this order: layer, then the file path as a BSTR, the path length,
        /// nStretch, xPos and yPos. Every argument except the path is a short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern short connLoadBitmapToDevice(short layer, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFileName, short nFileNameLen, short nStretch, short xPos, short yPos);

        /// <summary>
        /// Reads a threshold as a short. connSetWhiteThreshold takes the same type, so a value read
        /// here can be written back unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern short connGetWhiteThreshold();

        /// <summary>
        /// The black-threshold getter, which pairs with connSetBlackThreshold in the same way the
        /// white one does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern short connGetBlackThreshold();

        /// <summary>
        /// Takes and returns shorts, like its black counterpart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern short connSetWhiteThreshold(short WhiteVal);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern short connSetBlackThreshold(short BlackVal);

        /// <summary>
        /// Every coordinate is a short, so values outside -32768..32767 cannot be passed. nColor
        /// comes second, after layer and before the start point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern short connDrawLine(short layer, short nColor, short xStart, short yStart, short xEnd, short yEnd);

        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string connGetSerialNumber();

        /// <summary>
        /// The six range getters return int, which is wider than the short drawing coordinates. The
        /// values they report share a type with FirePadData's abs_x, abs_y and abs_z.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int connGetDataRangeMinX();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int connGetDataRangeMinY();

        /// <summary>
        /// The Z minimum. The Z maximum comes from connGetDataRangeMaxZ.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int connGetDataRangeMinZ();

        /// <summary>
        /// Returns an int, like connGetDataRangeMinX.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int connGetDataRangeMaxX();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int connGetDataRangeMaxY();

        /// <summary>
        /// The last of the six range getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int connGetDataRangeMaxZ();

        /// <summary>
        /// The only members here that return a double; connGetPhysicalY below matches it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern double connGetPhysicalX();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern double connGetPhysicalY();

        /// <summary>
        /// Takes and returns int. The input has the same type as FirePadData's abs_x, so a reported
        /// pad value can be passed in directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int connMapToLcdX(int lValue);

        /// <summary>
        /// The Y counterpart to connMapToLcdX, with the same int-to-int shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int connMapToLcdY(int lValue);

        /// <summary>
        /// The region is set with four short corner values in one call. It is read back one corner
        /// at a time through the four connGetInkRegion getters, in the order ULX, ULY, LRX, LRY.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern short connSetInkRegion(short upperLeft_x, short upperLeft_y, short lowerRight_x, short lowerRight_y);

        /// <summary>
        /// Both the key and the result are BSTRs. connSetDebugParam writes with the same kind of
        /// key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string connGetDebugParam([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pKey);

        /// <summary>
        /// Key and value both go as BSTRs. Unlike connTextOut, no length argument accompanies them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern short connSetDebugParam([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pKey, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pValue);

        /// <summary>
        /// The value written here can be read back with connGetUseSlowMethod; both use short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern short connSetUseSlowMethod(short nUseSlowMethod);

        /// <summary>
        /// Pairs with connGetInkColor, and both use short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern short connSetInkColor(short InkColor);

        /// <summary>
        /// Both options are shorts. The seconds argument is a plain count and carries no time type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern short connSetInkOptions(short inkTrailsOpt, short seconds);

        /// <summary>
        /// The option is a short and the path a BSTR. connGetBgImgOptions and connGetBgImgPath read
        /// each of them back separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern short connSetBgImg(short bgImgOpt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bgImgPath);

        /// <summary>
        /// Three shorts go in one call. connGetBacklightOption, connGetBacklightSecond and
        /// connGetBacklightIntensity return them one at a time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern short connSetBacklight(short BkLight, short BkOnSeconds, short BkIntensity);

        /// <summary>
        /// The key arrives as a string rather than a System.Guid, so no format check happens before
        /// the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string connGetFriendlyName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string GUIDstr);

        /// <summary>
        /// Two BSTRs: the key string, then the new name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern short connSetFriendlyName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sGUID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewName);

        /// <summary>
        /// Takes no arguments; connResetDeviceDefaults has the same shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern short connSaveDefaults();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern short connResetDeviceDefaults();

        /// <summary>
        /// The first of the four corner getters. Each of them returns a short, matching the
        /// argument types of connSetInkRegion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern short connGetInkRegion_ULX();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern short connGetInkRegion_ULY();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern short connGetInkRegion_LRX();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern short connGetInkRegion_LRY();

        /// <summary>
        /// The getter paired with connSetUseSlowMethod.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern short connGetUseSlowMethod();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern short connGetInkColor();

        /// <summary>
        /// Takes no arguments and returns a short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern short connGetInkingBacklight();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern short connGetInkingSecond();

        /// <summary>
        /// Pairs with the option half of connSetBgImg.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern short connGetBgImgOptions();

        /// <summary>
        /// Returns a BSTR, which is marshalled to a managed string like the other string results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string connGetBgImgPath();

        /// <summary>
        /// This getter and the two after it read back the three values passed to connSetBacklight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern short connGetBacklightOption();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern short connGetBacklightSecond();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern short connGetBacklightIntensity();

        /// <summary>
        /// Takes no arguments and returns a short, like connClearScreen.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern short connClearInk();

        /// <summary>
        /// Returns an int, while the matching setter takes a short. A value read here has to be
        /// narrowed before it can be written back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int connGetMapInkingRegionOnly();

        /// <summary>
        /// Takes a short but returns an int, unlike most setters in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int connSetMapInkingRegionOnly(short sMapInkingRegionOnly);

        /// <summary>
        /// The only member spelled with a capital C, and callers must use that spelling. It takes a
        /// layer and an intensity, both shorts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int ConnSetLayer(short layer, short intensity);

        /// <summary>
        /// Returns the value as an int. connReleaseDC below takes an int named dc.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int connGetDC();

        /// <summary>
        /// Both arguments are ints, including fSyncToDevice, which is a short in connStopDraw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int connReleaseDC(int dc, int fSyncToDevice);

        /// <summary>
        /// The file name goes as a BSTR with no separate length argument, unlike connTextOut and
        /// connLoadBitmapToDevice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern short connDrawScreen(short nLayer, short xOrig, short yOrig, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);

        /// <summary>
        /// The runtime supplies this event's add and remove. The provider class above implements
        /// the same event interface and holds the logic that attaches handlers through the
        /// control's connection point.
        /// </summary>
        public virtual extern event global::EpadInkLib._DEpadInkEvents_FirePadDataEventHandler FirePadData;
    }
}
