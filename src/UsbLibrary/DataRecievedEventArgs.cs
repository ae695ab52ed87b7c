/*
 * Event data that carries the byte array received from the USB library.
 */
namespace UsbLibrary
{
    using System;

    public class DataRecievedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
