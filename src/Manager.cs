namespace CSNetwork
{
    /// <summary>
    /// What a received protocol is handed to: Protocol.Notify calls OnRecvProtocol.
    /// </summary>
    public abstract class Manager
    {
        public abstract void OnRecvProtocol(uint sid, Protocol protocol);
    }
}
