// Stands in for ACBrFramework's serial port settings (ACBrDevice, SerialParity, SerialStopBits) of a device.
namespace ACBrFramework
{
    public enum SerialParity
    {
        None,
        Odd,
        Even,
        Mark,
        Space
    }

    public enum SerialStopBits
    {
        One,
        OnePointFive,
        Two
    }

    public class ACBrDevice
    {
        public SerialParity Parity { get; set; } = SerialParity.None;
        public SerialStopBits StopBits { get; set; } = SerialStopBits.One;
        public int DataBits { get; set; } = 8;
        public int Baud { get; set; } = 9600;
    }
}
