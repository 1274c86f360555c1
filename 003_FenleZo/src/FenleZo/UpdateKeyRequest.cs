/*
 * Sets the byte-array fields of a key-update request on its native target. Each array is cloned,
 * so later changes to the caller's array don't reach the request, and null is stored as null.
 * TransactionManager.UpdateKey passes this target to the terminal.
 */
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class UpdateKeyRequest : UpdateKeyRequestBase, IUpdateKeyRequest
{
    internal unsafe UpdateKeyRequest(StdBlock16_73* psdk_value)
        : base(psdk_value)
    {
    }

    internal UpdateKeyRequest(UpdateKeyRequest windows_value)
        : base(windows_value)
    {
    }

    /// <summary>
    /// Public parameterless constructor, so COM clients can create a request directly.
    /// </summary>
    public UpdateKeyRequest() : base() {}

    public unsafe void InitializationVector(byte[] initVector)
    {
        // Cloning makes the stored value independent of the caller's array.
        Module1.SetValue(Target, "InitializationVector", (byte[])initVector?.Clone());
    }

    public unsafe void KeyCheckVal(byte[] keyCheckVal)
    {
        Module1.SetValue(Target, "KeyCheckVal", (byte[])keyCheckVal?.Clone());
    }

    public unsafe void PropData(byte[] propData)
    {
        Module1.SetValue(Target, "PropData", (byte[])propData?.Clone());
    }
}
