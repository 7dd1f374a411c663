namespace Serialization
{
    /// <summary>
    /// The record that a session sends: a Messaging.RecordBase under this name.
    /// </summary>
    internal interface RecordSerializer : Messaging.RecordBase
    {
    }
}
