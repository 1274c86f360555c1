#pragma warning disable CS1591

namespace EpadInkLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport the Guid must equal the interface identifier in the control's type library,
    /// because the runtime asks the COM object for that identifier when code casts to this
    /// interface; InterfaceIsIDispatch means no vtable layout is assumed.
    /// </summary>
    [ComImport()]
    [Guid("D45E9972-BC88-40C3-AEAA-B960C6B52596")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEpadInk
    {
        
        /// <summary>
        /// -552 is the standard OLE dispatch id for showing an About box, so this member answers to
        /// that shared id instead of the control's own 1 to 58 numbering.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetNumDevices();

        /// <summary>
        /// The device index is a short, so it must fit in -32768 to 32767; the short result comes
        /// straight back from the control without any managed interpretation.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short OpenConnection(short nNumDevice);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseConnection();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connClearScreen();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connRefreshScreen(short layer);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connStartDraw();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connStopDraw(short fSyncToDevice);

        /// <summary>
        /// The text travels as a BSTR while its length is a separate short, and nothing here
        /// derives one from the other, so callers must keep them consistent themselves, for example
        /// "Hello" with nStrlen 5.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connTextOut(
            short layer, 
            short xStart, 
            short yStart, 
            [MarshalAs(UnmanagedType.BStr)] string lpString, 
            short nStrlen);

        /// <summary>
        /// Like connTextOut, the font description string and its length are passed independently
        /// and must be kept in step by the caller.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetFont([MarshalAs(UnmanagedType.BStr)] string LogFontStr, short FontStrLen);

        /// <summary>
        /// The file name and nFileNameLen are again separate values; position and stretch arguments
        /// are shorts, limiting coordinates to the 16-bit range.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connLoadBitmapToDevice(
            short layer, 
            [MarshalAs(UnmanagedType.BStr)] string lpFileName, 
            short nFileNameLen, 
            short nStretch, 
            short xPos, 
            short yPos);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetWhiteThreshold();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetBlackThreshold();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetWhiteThreshold(short WhiteVal);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetBlackThreshold(short BlackVal);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connDrawLine(
            short layer, 
            short nColor, 
            short xStart, 
            short yStart, 
            short xEnd, 
            short yEnd);

        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy,
        /// so callers receive an ordinary string.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string connGetSerialNumber();

        /// <summary>
        /// These six range getters return int rather than short, matching the int coordinates
        /// delivered by FirePadData.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMinX();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMinY();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMinZ();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMaxX();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMaxY();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDataRangeMaxZ();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double connGetPhysicalX();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double connGetPhysicalY();

        /// <summary>
        /// Takes and returns int, so a value from the data ranges or from FirePadData can be passed
        /// in without narrowing.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connMapToLcdX(int lValue);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connMapToLcdY(int lValue);

        /// <summary>
        /// The four corners are set in a single call but read back one at a time through the
        /// getters with DispIds 39 to 42.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetInkRegion(
            short upperLeft_x, 
            short upperLeft_y, 
            short lowerRight_x, 
            short lowerRight_y);

        /// <summary>
        /// Key and result are both BSTRs; the returned string is copied into managed memory as with
        /// connGetSerialNumber.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string connGetDebugParam([MarshalAs(UnmanagedType.BStr)] string pKey);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetDebugParam(
            [MarshalAs(UnmanagedType.BStr)] string pKey, 
            [MarshalAs(UnmanagedType.BStr)] string pValue);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetUseSlowMethod(short nUseSlowMethod);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetInkColor(short InkColor);

        /// <summary>
        /// The two option values set here are plain shorts passed unchanged to the control.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetInkOptions(
            short inkTrailsOpt, 
            short seconds);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetBgImg(
            short bgImgOpt, 
            [MarshalAs(UnmanagedType.BStr)] string bgImgPath);

        /// <summary>
        /// Three values are set together here, while the getters at DispIds 49 to 51 each read a
        /// single one back.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetBacklight(
            short BkLight, 
            short BkOnSeconds, 
            short BkIntensity);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string connGetFriendlyName([MarshalAs(UnmanagedType.BStr)] string GUIDstr);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSetFriendlyName(
            [MarshalAs(UnmanagedType.BStr)] string sGUID, 
            [MarshalAs(UnmanagedType.BStr)] string sNewName);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connSaveDefaults();

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connResetDeviceDefaults();

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkRegion_ULX();

        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkRegion_ULY();

        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkRegion_LRX();

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkRegion_LRY();

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetUseSlowMethod();

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkColor();

        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkingBacklight();

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetInkingSecond();

        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetBgImgOptions();

        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string connGetBgImgPath();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetBacklightOption();

        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetBacklightSecond();

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connGetBacklightIntensity();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connClearInk();

        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetMapInkingRegionOnly();

        /// <summary>
        /// The argument is a short but the result is an int, and the matching getter at DispId 53
        /// also returns int.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connSetMapInkingRegionOnly(short sMapInkingRegionOnly);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ConnSetLayer(
            short layer, 
            short intensity);

        /// <summary>
        /// The device context comes back as an int, which is the same type connReleaseDC accepts
        /// for its dc argument.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connGetDC();

        /// <summary>
        /// Unlike connStopDraw, whose fSyncToDevice is a short, this member takes that flag as an
        /// int, so the two must not be swapped when code is moved between them.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int connReleaseDC(
            int dc, 
            int fSyncToDevice);

        /// <summary>
        /// The layer and origin are shorts and the file name is a BSTR without a separate length
        /// argument, unlike connLoadBitmapToDevice.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short connDrawScreen(
            short nLayer, 
            short xOrig, 
            short yOrig, 
            [MarshalAs(UnmanagedType.BStr)] string sFileName);
    }

    /// <summary>
    /// A separate Guid identifies the control's outgoing dispatch interface; DispId 1 here does not
    /// clash with GetNumDevices because ids are resolved per interface.
    /// </summary>
    [ComImport()]
    [Guid("0F64E0BC-BB5F-43C2-B2A1-285AE2CFA7AF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEpadInkEvents
    {
        /// <summary>
        /// The control calls this with int coordinates, a short touch flag and int timestamp and
        /// sequence values; a sink must keep this exact parameter order and these types for Invoke
        /// to bind.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FirePadData(
            int abs_x, 
            int abs_y, 
            int abs_z, 
            short fTouch, 
            int dwTimestamp, 
            int dwSeqenceNum);
    }

    /// <summary>
    /// Mirrors FirePadData parameter for parameter so a handler can receive the event's arguments
    /// unchanged; ComVisible(false) keeps this delegate type hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEpadInkEvents_FirePadDataEventHandler(
        int abs_x, 
        int abs_y, 
        int abs_z, 
        short fTouch, 
        int dwTimestamp, 
        int dwSeqenceNum);
}
