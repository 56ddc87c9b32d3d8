/*
 * Forms a query record of two enum fields followed by a variable-length byte tail, and SizeOf
 * gives the bytes needed for a tail of count bytes.
 */
namespace Windows.Win32.System.Ioctl;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct STORAGE_PROPERTY_QUERY
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal STORAGE_PROPERTY_ID PropertyId;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal STORAGE_QUERY_TYPE QueryType;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal VariableLengthInlineArray<byte> AdditionalParameters;

    /// <summary>
    /// Gets the size needed for a <see cref="STORAGE_PROPERTY_QUERY" /> with <paramref name="count" /> number of <see cref="byte" /> elements.
    /// </summary>
    internal static int SizeOf(int count)
    {
        int num = sizeof(STORAGE_PROPERTY_QUERY);
        // Negative counts throw, counts 0 and 1 give sizeof alone, and count 4 gives sizeof + 3.
        switch (count)
        {
            case > 1:
                num = checked(num + (count - 1));
                break;
            case < 0:
                throw new global::System.ArgumentOutOfRangeException();
        }

        return num;
    }
}
