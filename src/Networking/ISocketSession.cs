/*
 * Declares a session contract for sending serialized records by event id and closing the socket.
 */
using Messaging2;
namespace Networking
{
    internal interface ISocketSession
    {
        void sendEvent(int eventId, Serialization.RecordSerializer record);

        void closeSocket();
    }
}
