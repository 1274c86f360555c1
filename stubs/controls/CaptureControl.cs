// Stands in for the eSign3 signature-capture ActiveX control: the object whose _ICaptureEvents
// connection point the eSign3 event provider advises its sinks on.

using eSign3;

namespace Controls
{
    public sealed class CaptureControl : ControlStandIn<_ICaptureEvents_Event, _ICaptureEvents>, _ICaptureEvents_Event
    {
        public event _ICaptureEvents_DblClickEventHandler DblClick { add => Provider.DblClick += value; remove => Provider.DblClick -= value; }

        public event _ICaptureEvents_MouseDownEventHandler MouseDown { add => Provider.MouseDown += value; remove => Provider.MouseDown -= value; }

        public event _ICaptureEvents_MouseMoveEventHandler MouseMove { add => Provider.MouseMove += value; remove => Provider.MouseMove -= value; }

        public event _ICaptureEvents_MouseUpEventHandler MouseUp { add => Provider.MouseUp += value; remove => Provider.MouseUp -= value; }

        public event _ICaptureEvents_SignCompleteStatusEventHandler SignCompleteStatus { add => Provider.SignCompleteStatus += value; remove => Provider.SignCompleteStatus -= value; }

        public event _ICaptureEvents_OnFirstTouchEventHandler OnFirstTouch { add => Provider.OnFirstTouch += value; remove => Provider.OnFirstTouch -= value; }

        /// <summary>
        /// Unlike the real control, which fires these events itself, these Raise methods let the
        /// host fire one by hand at each advised sink.
        /// </summary>
        public void RaiseSignCompleteStatus(int status) => Raise(sink => sink.SignCompleteStatus(status));

        public void RaiseOnFirstTouch() => Raise(sink => sink.OnFirstTouch());

        public void RaiseMouseDown() => Raise(sink => sink.MouseDown());

        public void RaiseMouseMove() => Raise(sink => sink.MouseMove());

        public void RaiseMouseUp() => Raise(sink => sink.MouseUp());

        public void RaiseDblClick() => Raise(sink => sink.DblClick());
    }
}
