using System.IO;
namespace Messaging2
{
    /// <summary>
    /// A read-only stream over the bytes of a received packet.
    /// </summary>
    internal class BufferStream : MemoryStream
    {
        public BufferStream(byte[] packet) : base(packet, false)
        {
        }
    }
}
