/*
 * COM-visible connection contract: it takes a ConnectionCallback object, sends bytes through
 * Write, returns an int from Finished, and exposes its id and current status.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IConnectionInterface
    {
        void ConnectionCallback(ConnectionCallback connectionCallback);

        int Finished();

        void Write(byte[] bytes);

        int ConnectionId { get; }

        ConnectionStatus CurrentStatus { get; }
    }
}
