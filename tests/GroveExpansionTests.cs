/*
 * Tests GroveExpansion with xUnit on in-memory sockets; each test first creates a Socket, which
 * replaces any earlier entry under that number, so pin reservations start empty.
 */
using System;
using Gadgeteer;
using Gadgeteer.Modules.Draveto;
using Microsoft.SPOT.Hardware;
using Xunit;
using GTI = Gadgeteer.Interfaces;

public class GroveExpansionTests
{
    [Fact]
    public void ClaimsItsSocketAndBuildsTheSerialLinkOnIt()
    {
        new Socket(3);
        var module = new GroveExpansion(3);
        Assert.Equal(3, module.GroveExpansionSocketNumber);
        // Pin Five already belongs to the module's serial link, so reserving it again throws.
        Assert.Throws<InvalidOperationException>(() => module.SetupDigitalOutput(Socket.Pin.Five, false));
    }

    [Fact]
    public void FailsOnASocketTheMainboardLacks()
    {
        // Socket 12 is never registered, so the lookup finds nothing.
        Assert.Throws<ArgumentException>(() => new GroveExpansion(12));
    }

    [Fact]
    public void EachHelperBuildsOnTheModulesSocketAndTheGivenPin()
    {
        var socket = new Socket(4);
        var module = new GroveExpansion(4);
        // Pins Four and Five are skipped because the serial link holds them.
        AssertAt(socket, Socket.Pin.One, module.SetupDigitalInput(Socket.Pin.One, GTI.GlitchFilterMode.Off, GTI.ResistorMode.PullUp));
        AssertAt(socket, Socket.Pin.Two, module.SetupDigitalOutput(Socket.Pin.Two, true));
        AssertAt(socket, Socket.Pin.Three, module.SetupDigitalIO(Socket.Pin.Three, false, GTI.GlitchFilterMode.Off, GTI.ResistorMode.PullUp));
        AssertAt(socket, Socket.Pin.Six, module.SetupInterruptInput(Socket.Pin.Six, GTI.GlitchFilterMode.Off, GTI.ResistorMode.PullUp, GTI.InterruptMode.RisingEdge));
        AssertAt(socket, Socket.Pin.Seven, module.SetupAnlogInput(Socket.Pin.Seven));
        AssertAt(socket, Socket.Pin.Eight, module.SetupAnlogOutput(Socket.Pin.Eight));
        AssertAt(socket, Socket.Pin.Nine, module.SttupPWMOutput(Socket.Pin.Nine));
    }

    [Fact]
    public void RefusesAPinSetUpTwice()
    {
        new Socket(5);
        var module = new GroveExpansion(5);
        module.SttupPWMOutput(Socket.Pin.Nine);
        // A reserved pin refuses any other kind of port, not only a repeat of the same kind.
        Assert.Throws<InvalidOperationException>(() => module.SetupAnlogInput(Socket.Pin.Nine));
    }

    /// <summary>
    /// Assert.Same checks identity, so the port must use the very Socket registered, not an equal
    /// one.
    /// </summary>
    private static void AssertAt(Socket socket, Socket.Pin pin, Port port)
    {
        Assert.Same(socket, port.Socket);
        Assert.Equal(pin, port.Pin);
    }
}
