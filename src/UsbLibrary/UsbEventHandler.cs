/*
 * Declares the two delegate signatures for USB data-received and data-sent events.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UsbLibrary
{
	public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);
	public delegate void DataSendEventHandler(object sender, DataSendEventArgs args);
  
}
