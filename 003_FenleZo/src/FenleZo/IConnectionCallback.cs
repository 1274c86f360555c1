/*
 * COM-visible callback for a connection, notified of bytes read, byte counts written (both with an
 * int status code) and status changes.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IConnectionCallback
    {
        void BytesRead(int statusCode, byte[] bytes);

        void BytesWritten(int statusCode, long byteCount);

        void StatusChanged(int connectionId, ConnectionStatus newStatus);
    }
}
