using System.IO;
using System.Net.Sockets;
namespace Networking
{
    /// <summary>
    /// Sends each event as the frame its record writes, on a connected socket.
    /// </summary>
    internal class SocketSession : ISocketSession
    {
        private readonly Socket socket;

        public SocketSession(Socket socket)
        {
            this.socket = socket;
        }

        public void sendEvent(int eventId, Serialization.RecordSerializer record)
        {
            MemoryStream stream = new MemoryStream();
            record.WriteFrame(stream, eventId);
            socket.Send(stream.ToArray());
        }

        public void closeSocket()
        {
            socket.Close();
        }
    }
}
