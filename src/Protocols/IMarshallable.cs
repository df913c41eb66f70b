/*
 * Contract for types that write themselves to an OctetsStream and read themselves back.
 */
namespace CSNetwork.Protocols
{
    public interface IMarshallable
    {
        void Marshal(OctetsStream os);
        void Unmarshal(OctetsStream os);
    }
}
