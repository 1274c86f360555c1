/*
 * Declares a write-only request shape: three void methods each take a byte array, and no getters
 * are declared.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IUpdateKeyRequest
    {
        void InitializationVector(byte[] initVector);

        void KeyCheckVal(byte[] keyCheckVal);

        void PropData(byte[] propData);
    }
}
