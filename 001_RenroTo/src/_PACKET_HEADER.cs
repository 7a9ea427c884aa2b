namespace RenroTo
{
	/// <summary>
	/// Packet header: magic (little-endian), cmd, res, body size (big-endian), 6 bytes.
	/// </summary>
	public struct _PACKET_HEADER
	{
		public ushort magic;
		public byte cmd;
		public byte res;
		public ushort size;
	}
}
