// Stand-in for the .NET Micro Framework, the Gadgeteer core library and the mainboard, which do not run here.
using System;
using System.Collections.Generic;
using System.Resources;
using Gadgeteer;
using Gadgeteer.Modules;
using Microsoft.SPOT.Hardware;

namespace Microsoft.SPOT
{
    /// <summary>
    /// This Bitmap has no members, unlike the Micro Framework class, which holds pixel data and
    /// drawing methods.
    /// </summary>
    public class Bitmap
    {
    }

    public static class ResourceUtility
    {
        public static object GetObject(ResourceManager manager, Enum id)
        {
            return manager.GetObject(id.ToString());
        }
    }
}

namespace Microsoft.SPOT.Hardware
{
    public abstract class Port
    {
        protected Port(Socket socket, Socket.Pin pin)
        {
            socket.ReservePin(pin);
            this.Socket = socket;
            this.Pin = pin;
        }

        public Socket Socket { get; }

        public Socket.Pin Pin { get; }
    }
}

namespace Gadgeteer.Modules
{
    public abstract class Module
    {
    }
}

namespace Gadgeteer
{
    public class Socket
    {
        private static readonly Dictionary<int, Socket> sockets = new Dictionary<int, Socket>();

        private readonly HashSet<Pin> reserved = new HashSet<Pin>();

        public enum Pin { One = 1, Two, Three, Four, Five, Six, Seven, Eight, Nine, Ten }

        public Socket(int socketNumber)
        {
            this.SocketNumber = socketNumber;
            sockets[socketNumber] = this;
        }

        public int SocketNumber { get; }

        public static Socket GetSocket(int socketNumber, bool throwIfInvalid, Module module, string socketLabel)
        {
            Socket socket;
            if (!sockets.TryGetValue(socketNumber, out socket) && throwIfInvalid)
            {
                throw new ArgumentException("The mainboard has no socket " + socketNumber);
            }
            return socket;
        }

        internal void ReservePin(Pin pin)
        {
            if (!this.reserved.Add(pin))
            {
                throw new InvalidOperationException("Pin " + pin + " of socket " + this.SocketNumber + " is already reserved");
            }
        }
    }
}

namespace Gadgeteer.Interfaces
{
    /// <summary>
    /// Each enum here has only one value, whereas Gadgeteer also offers, for example,
    /// GlitchFilterMode.On and ResistorMode.PullDown.
    /// </summary>
    public enum GlitchFilterMode { Off }
    public enum ResistorMode { PullUp }
    public enum InterruptMode { RisingEdge }

    public class DigitalInput : Port
    {
        public DigitalInput(Socket socket, Socket.Pin pin, GlitchFilterMode glitchFilterMode, ResistorMode resistorMode, Module module) : base(socket, pin)
        {
        }
    }

    public class DigitalOutput : Port
    {
        /// <summary>
        /// initialState is ignored here, while the Gadgeteer DigitalOutput drives the pin to that
        /// level when it is created.
        /// </summary>
        public DigitalOutput(Socket socket, Socket.Pin pin, bool initialState, Module module) : base(socket, pin)
        {
        }
    }

    public class DigitalIO : Port
    {
        public DigitalIO(Socket socket, Socket.Pin pin, bool initialState, GlitchFilterMode glitchFilterMode, ResistorMode resistorMode, Module module) : base(socket, pin)
        {
        }
    }

    public class InterruptInput : Port
    {
        public InterruptInput(Socket socket, Socket.Pin pin, GlitchFilterMode glitchFilterMode, ResistorMode resistorMode, InterruptMode interruptMode, Module module) : base(socket, pin)
        {
        }
    }

    public class AnalogInput : Port
    {
        public AnalogInput(Socket socket, Socket.Pin pin, Module module) : base(socket, pin)
        {
        }
    }

    public class AnalogOutput : Port
    {
        public AnalogOutput(Socket socket, Socket.Pin pin, Module module) : base(socket, pin)
        {
        }
    }

    public class PWMOutput : Port
    {
        public PWMOutput(Socket socket, Socket.Pin pin, Module module) : base(socket, pin)
        {
        }
    }

    public class Serial
    {
        public Serial(Socket socket, int baudRate, SerialParity parity, SerialStopBits stopBits, int dataBits, HardwareFlowControl hardwareFlowControlRequirement, Module module)
        {
            socket.ReservePin(Socket.Pin.Four);
            socket.ReservePin(Socket.Pin.Five);
        }

        public enum SerialParity { None }
        public enum SerialStopBits { One }
        public enum HardwareFlowControl { NotRequired }
    }
}
