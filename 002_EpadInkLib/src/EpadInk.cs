#pragma warning disable CS1591

namespace EpadInkLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the pad control: new EpadInk() creates an EpadInkClass. The Guid is
    /// the default interface's, _DEpadInk.
    /// </summary>
    [ComImport()]
    [Guid("D45E9972-BC88-40C3-AEAA-B960C6B52596")]
    [CoClass(typeof(EpadInkClass))]
    public interface EpadInk : _DEpadInk, _DEpadInkEvents_Event
    {
    }

    /// <summary>
    /// The control's event as a .NET event. The runtime routes add and remove to
    /// _DEpadInkEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [ComEventInterface(typeof(_DEpadInkEvents), typeof(_DEpadInkEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DEpadInkEvents_Event
    {
        event _DEpadInkEvents_FirePadDataEventHandler FirePadData;
    }
}
