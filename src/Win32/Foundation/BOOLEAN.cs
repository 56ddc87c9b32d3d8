namespace Windows.Win32.Foundation;

/// <summary>
/// One-byte native flag; 0 is false and any other value is true.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct BOOLEAN
{
    internal byte Value;

    public static implicit operator bool(BOOLEAN value) => value.Value != 0;
}
