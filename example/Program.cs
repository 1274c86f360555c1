using System;
using Controls;

public static class Program
{
    public static void Main()
    {
        // The two controls (eSign3, EpadInkLib), through their stand-ins: handlers print what
        // they receive.
        var capture = new CaptureControl();
        capture.OnFirstTouch += () => Console.WriteLine("capture: first touch");
        capture.MouseDown += () => Console.WriteLine("capture: mouse down");
        capture.MouseMove += () => Console.WriteLine("capture: mouse move");
        capture.MouseUp += () => Console.WriteLine("capture: mouse up");
        capture.DblClick += () => Console.WriteLine("capture: double click");
        capture.SignCompleteStatus += status => Console.WriteLine($"capture: sign complete, status {status}");
        capture.RaiseOnFirstTouch();
        capture.RaiseMouseDown();
        capture.RaiseMouseMove();
        capture.RaiseMouseMove();
        capture.RaiseMouseUp();
        capture.RaiseDblClick();
        capture.RaiseSignCompleteStatus(0);

        var pad = new PadControl();
        pad.FirePadData += (x, y, z, touch, time, seq) =>
            Console.WriteLine($"pad: x {x}, y {y}, pressure {z}, touch {touch}, time {time}, sample {seq}");
        pad.RaiseFirePadData(120, 340, 512, 1, 1000, 1);
        pad.RaiseFirePadData(125, 338, 640, 1, 1010, 2);
        pad.RaiseFirePadData(131, 335, 0, 0, 1020, 3);
    }
}
