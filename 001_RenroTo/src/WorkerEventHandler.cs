namespace RenroTo
{
	/// <summary>
	/// Handler of a received packet.
	/// </summary>
	public delegate void WorkerEventHandler(WorkerEventHandlerArgs e);

	public class WorkerEventHandlerArgs
	{
		public string recvString;	// body text
		public char charRes;		// result code
	}
}
