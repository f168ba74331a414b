/*
 * Binds a Gadgeteer module to one mainboard socket and hands out pin interfaces on it. The
 * constructor looks up the socket and then builds a serial interface on it. Each Setup method
 * wraps one pin of that same socket in a new Gadgeteer interface object, passing this module as
 * owner.
 */
using Microsoft.SPOT;
using Microsoft.SPOT.Hardware;

using Gadgeteer;
using Gadgeteer.Modules;
using GT = Gadgeteer;
using GTM = Gadgeteer.Modules;
using GTI = Gadgeteer.Interfaces;
using Gadgeteer.Interfaces;

namespace Gadgeteer.Modules
{
    namespace Draveto
    {
        public partial class GroveExpansion : Module
        {
            /// <summary>
            /// Set once by the constructor and read by every Setup method, so all pins handed out
            /// come from the one socket given at construction.
            /// </summary>
            private GT.Socket socket;
            /// <summary>
            /// Serial link on the same socket, set to 38400 baud, 8 data bits, no parity, one stop
            /// bit and no hardware flow control.
            /// </summary>
            private GTI.Serial serial;

            /// <summary>
            /// The socket lookup must come first because the serial interface is built on the
            /// socket it returns.
            /// </summary>
            public GroveExpansion(int socketNumber)
            {
                // Save the socket and validate
                this.socket = Socket.GetSocket(socketNumber, true, this, null);

                // Create an instance of SerialCommunication
                this.serial = new GTI.Serial(this.socket, 38400, GTI.Serial.SerialParity.None, GTI.Serial.SerialStopBits.One, 8, GTI.Serial.HardwareFlowControl.NotRequired, this);
            }

            /// <summary>
            /// Gets the Socket number for the Grove Expansion module.
            /// </summary>
            public int GroveExpansionSocketNumber
            {
                get
                {
                    return this.socket.SocketNumber;
                }
            }

            /// <summary>
            /// Each call creates a new interface object; nothing is cached here, so callers keep
            /// the returned object themselves.
            /// </summary>
            public GTI.DigitalInput SetupDigitalInput(Socket.Pin pin, GTI.GlitchFilterMode glitchFilterMode, GTI.ResistorMode resistorMode)
            {
                return new GTI.DigitalInput(this.socket, pin, glitchFilterMode, resistorMode, this);
            }

            public GTI.DigitalOutput SetupDigitalOutput(Socket.Pin pin, bool initialState)
            {
                return new GTI.DigitalOutput(this.socket, pin, initialState, this);
            }

            public GTI.DigitalIO SetupDigitalIO(Socket.Pin pin, bool initialState, GTI.GlitchFilterMode glitchFilterMode, GTI.ResistorMode resistorMode)
            {
                return new GTI.DigitalIO(this.socket, pin, initialState, glitchFilterMode, resistorMode, this);
            }

            public GTI.InterruptInput SetupInterruptInput(Socket.Pin pin, GTI.GlitchFilterMode glitchFilterMode, GTI.ResistorMode resistorMode, GTI.InterruptMode interruptMode)
            {
                return new GTI.InterruptInput(this.socket, pin, glitchFilterMode, resistorMode, interruptMode, this);
            }

            public GTI.AnalogInput SetupAnlogInput(Socket.Pin pin)
            {
                return new GTI.AnalogInput(this.socket, pin, this);
            }

            public GTI.AnalogOutput SetupAnlogOutput(Socket.Pin pin)
            {
                return new GTI.AnalogOutput(this.socket, pin, this);
            }

            /// <summary>
            /// Follows the same pattern as the other Setup methods: a pin on this module's socket,
            /// with this module as owner.
            /// </summary>
            public GTI.PWMOutput SttupPWMOutput(Socket.Pin pin)
            {
                return new GTI.PWMOutput(this.socket, pin, this);
            }
        }
    }
}
