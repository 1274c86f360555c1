/*
 * These tests check that the event adapters on CaptureControl and PadControl pass raised events to
 * every subscribed delegate, in the order raised and with arguments unchanged. They also check
 * that removing one of two delegates leaves the other connected. Removing the last delegate throws
 * PlatformNotSupportedException, yet the handler is no longer called afterwards. Disposing an
 * event provider detaches every handler it holds. The controls' Raise methods act as the event
 * source, and the Provider helper builds the provider type named on an event interface so its
 * Dispose can be called directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Controls;
using eSign3;
using EpadInkLib;
using Xunit;

public class ControlEventsTests
{
    [Fact]
    public void CaptureControlHandlersReceiveRaisedEvents()
    {
        var got = new List<string>();
        var control = new CaptureControl();
        control.SignCompleteStatus += status => got.Add("status " + status);
        control.OnFirstTouch += () => got.Add("first touch");
        control.MouseDown += () => got.Add("down");
        control.MouseMove += () => got.Add("move");
        control.MouseUp += () => got.Add("up");
        control.DblClick += () => got.Add("double click");

        control.RaiseOnFirstTouch();
        control.RaiseMouseDown();
        control.RaiseMouseMove();
        control.RaiseMouseUp();
        control.RaiseDblClick();
        control.RaiseSignCompleteStatus(-7);

        // SignCompleteStatus was subscribed first but raised last, so its entry at the end shows
        // that handlers run when each event is raised. The -7 shows a negative status reaching the
        // handler as passed.
        Assert.Equal(new[] { "first touch", "down", "move", "up", "double click", "status -7" }, got);
    }

    [Fact]
    public void PadControlHandlerReceivesPenSamples()
    {
        var got = new List<(int, int, int, short, int, int)>();
        var control = new PadControl();
        control.FirePadData += (x, y, z, touch, time, seq) => got.Add((x, y, z, touch, time, seq));

        control.RaiseFirePadData(1000, -2000, 300, 1, 123456789, 42);
        // int.MinValue and short.MaxValue check that the extreme values of each parameter type
        // reach the handler with no truncation or sign change.
        control.RaiseFirePadData(int.MinValue, 0, 0, short.MaxValue, 0, 43);

        Assert.Equal(new[] { (1000, -2000, 300, (short)1, 123456789, 42), (int.MinValue, 0, 0, short.MaxValue, 0, 43) }, got);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersStopsOnlyThatOne()
    {
        var got = new List<string>();
        var capture = new CaptureControl();
        // The delegate is kept in a variable so that -= removes this exact instance; a second
        // lambda with the same body compiles to a different method and would not match.
        _ICaptureEvents_SignCompleteStatusEventHandler first = s => got.Add("first " + s);
        capture.SignCompleteStatus += first;
        capture.SignCompleteStatus += s => got.Add("second " + s);
        capture.SignCompleteStatus -= first;
        capture.RaiseSignCompleteStatus(3);

        var pad = new PadControl();
        _DEpadInkEvents_FirePadDataEventHandler one = (x, y, z, t, time, seq) => got.Add("one " + seq);
        pad.FirePadData += one;
        pad.FirePadData += (x, y, z, t, time, seq) => got.Add("two " + seq);
        pad.FirePadData -= one;
        pad.RaiseFirePadData(1, 2, 3, 1, 4, 5);

        // Only the handlers added second appear, so removing one of two subscribers keeps the
        // connection open for the remaining one.
        Assert.Equal(new[] { "second 3", "two 5" }, got);
    }

    [Fact]
    public void LastRemoveReachesReleaseComObject()
    {
        var got = new List<string>();
        var capture = new CaptureControl();
        _ICaptureEvents_MouseUpEventHandler up = () => got.Add("up");
        capture.MouseUp += up;
        // The test expects the exception on removing the only handler, then raises the event again
        // to show the handler is gone all the same.
        Assert.Throws<PlatformNotSupportedException>(() => capture.MouseUp -= up);
        capture.RaiseMouseUp();

        var pad = new PadControl();
        _DEpadInkEvents_FirePadDataEventHandler data = (x, y, z, t, time, seq) => got.Add("data");
        pad.FirePadData += data;
        Assert.Throws<PlatformNotSupportedException>(() => pad.FirePadData -= data);
        pad.RaiseFirePadData(1, 2, 3, 1, 4, 5);

        // Unadvise ran before the release, so neither handler is called any more.
        Assert.Empty(got);
    }

    [Fact]
    public void DisposeReleasesTheSinksWithoutThrowing()
    {
        var got = new List<string>();
        var capture = new CaptureControl();
        // Handlers are added to the provider object rather than to the control's own events, so
        // that provider's Dispose can be called on exactly what was subscribed.
        var captureEvents = Provider<_ICaptureEvents_Event>(capture);
        captureEvents.MouseDown += () => got.Add("down");
        captureEvents.SignCompleteStatus += s => got.Add("status");
        ((IDisposable)captureEvents).Dispose();
        capture.RaiseMouseDown();
        capture.RaiseSignCompleteStatus(1);

        var pad = new PadControl();
        var padEvents = Provider<_DEpadInkEvents_Event>(pad);
        // Two handlers are added here so the test shows Dispose detaches all of them, not only the
        // most recent one.
        padEvents.FirePadData += (x, y, z, t, time, seq) => got.Add("data");
        padEvents.FirePadData += (x, y, z, t, time, seq) => got.Add("data again");
        ((IDisposable)padEvents).Dispose();
        pad.RaiseFirePadData(1, 2, 3, 1, 4, 5);

        Assert.Empty(got);
    }

    // The provider the [ComEventInterface] attribute names, with the control stand-in as container.
    private static T Provider<T>(object container) =>
        (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, container);
}
