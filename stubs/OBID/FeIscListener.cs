// Stand-in for the FEIG OBID reader library (no registry serves it, and the reader is a device).
// See FedmIscReader.cs and the README for how the stand-in reader behaves.
namespace OBID
{
    /// <summary>Receives the protocol frames that a reader sends and receives.</summary>
    public interface FeIscListener
    {
        void OnReceiveProtocol(FedmIscReader reader, byte[] receiveProtocol);
        void OnReceiveProtocol(FedmIscReader reader, string receiveProtocol);
        void OnSendProtocol(FedmIscReader reader, byte[] sendProtocol);
        void OnSendProtocol(FedmIscReader reader, string sendProtocol);
    }
}
