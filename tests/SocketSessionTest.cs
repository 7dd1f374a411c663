/*
 * Checks a round trip over a loopback TCP pair: a record sent through SocketSession on the client
 * end must be read back from the accepted peer socket with the same tag and text.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using Messaging2;
using Networking;
using Xunit;
namespace Tests
{
    public class SocketSessionTest
    {
        private class TextRecord : Serialization.RecordSerializer
        {
            public int Tag;
            public string Text;

            /// <summary>
            /// Writes the tag as a four-byte int and then Text with a length prefix, the layout
            /// HandlePacket reads back in the same order.
            /// </summary>
            public void WriteFrame(MemoryStream stream, int tag)
            {
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(tag);
                writer.Write(Text);
            }

            public void HandlePacket(BufferStream buffer)
            {
                BinaryReader reader = new BinaryReader(buffer);
                Tag = reader.ReadInt32();
                Text = reader.ReadString();
            }
        }

        [Fact]
        public void SentRecordIsReadBack()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient client = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Socket peer = listener.AcceptSocket();
            ISocketSession session = new SocketSession(client.Client);
            session.sendEvent(7, new TextRecord { Text = "hello" });
            // Closing must come before reading, because CopyTo returns only once the peer sees the
            // end of the stream.
            session.closeSocket();
            MemoryStream received = new MemoryStream();
            new NetworkStream(peer).CopyTo(received);
            TextRecord read = new TextRecord();
            read.HandlePacket(new BufferStream(received.ToArray()));
            Assert.Equal(7, read.Tag);
            Assert.Equal("hello", read.Text);
        }
    }
}
