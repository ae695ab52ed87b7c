/*
 * Delegate signatures for data and start/stop events, each passing an hgData payload.
 */
namespace alneMex
{
    public delegate void DataReceivedEventHandler(object sender, hgData e);
    public delegate void DataStartStopEventHandler(object sender, hgData e);
}
