// Stands in for the EpadInk signature-pad ActiveX control (EpadInkClass): the object whose
// _DEpadInkEvents connection point the EpadInkLib event provider advises its sinks on.

using EpadInkLib;

namespace Controls
{
    public sealed class PadControl : ControlStandIn<_DEpadInkEvents_Event, _DEpadInkEvents>, _DEpadInkEvents_Event
    {
        public event _DEpadInkEvents_FirePadDataEventHandler FirePadData { add => Provider.FirePadData += value; remove => Provider.FirePadData -= value; }

        /// <summary>Passes one pen sample, as the pad does.</summary>
        public void RaiseFirePadData(int abs_x, int abs_y, int abs_z, short fTouch, int dwTimestamp, int dwSeqenceNum) =>
            Raise(sink => sink.FirePadData(abs_x, abs_y, abs_z, fTouch, dwTimestamp, dwSeqenceNum));
    }
}
