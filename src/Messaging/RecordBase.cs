/*
 * Declares a contract for writing tagged frames to a stream and handling incoming buffers.
 */
using System.IO;
using Messaging2;
namespace Messaging
{
    internal interface RecordBase
    {
        void WriteFrame(MemoryStream stream, int tag);

        void HandlePacket(BufferStream buffer);
    }
}
