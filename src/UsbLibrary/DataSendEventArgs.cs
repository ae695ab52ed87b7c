/*
 * Event data that carries the byte array the USB library sends.
 */
namespace UsbLibrary
{
    using System;

    public class DataSendEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataSendEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
