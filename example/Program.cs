/*
 * Registers socket 3, puts the Grove expansion module on it, sets up an output on pin Three and an
 * input on pin Six, then shows PWM on pin Three is refused.
 */
#:project ../GroveExpansion.csproj
// A Gadgeteer program's start on the stand-in mainboard.
using Gadgeteer;
using Gadgeteer.Modules.Draveto;

// Without this registration the constructor fails with ArgumentException.
new Socket(3);
var grove = new GroveExpansion(3);
Console.WriteLine("Grove Expansion on socket " + grove.GroveExpansionSocketNumber);
var led = grove.SetupDigitalOutput(Socket.Pin.Three, false);
Console.WriteLine("digital output on socket " + led.Socket.SocketNumber + ", pin " + led.Pin);
var sensor = grove.SetupAnlogInput(Socket.Pin.Six);
Console.WriteLine("analog input on socket " + sensor.Socket.SocketNumber + ", pin " + sensor.Pin);
try
{
    grove.SttupPWMOutput(Socket.Pin.Three);
}
catch (InvalidOperationException e)
{
    Console.WriteLine("refused: " + e.Message);
}
