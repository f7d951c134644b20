#pragma warning disable
namespace DriverNativeApi
{
    /// <summary>
    /// P/Invoke entry points for the 64-bit Ghostscript library. The DLL name fixes the bitness, so
    /// this class can only load into a 64-bit process.
    /// </summary>
    internal static class GhostscriptNative64
    {
        [global::System.Runtime.InteropServices.DllImport("gsdll64.dll", EntryPoint = "gsapi_new_instance")]
        internal static extern int GsapiNewInstance(out global::System.IntPtr instance, global::System.IntPtr callerHandle);
        [global::System.Runtime.InteropServices.DllImport("gsdll64.dll", EntryPoint = "gsapi_init_with_args")]
        internal static extern int GsapiInitWithArgs(global::System.IntPtr instance, int argc, global::System.IntPtr[] argv);
        [global::System.Runtime.InteropServices.DllImport("gsdll64.dll", EntryPoint = "gsapi_set_arg_encoding")]
        internal static extern int GsapiSetArgEncoding(global::System.IntPtr instance, int encoding);
        [global::System.Runtime.InteropServices.DllImport("gsdll64.dll", EntryPoint = "gsapi_exit")]
        internal static extern int GsapiExit(global::System.IntPtr instance);
        [global::System.Runtime.InteropServices.DllImport("gsdll64.dll", EntryPoint = "gsapi_delete_instance")]
        internal static extern void GsapiDeleteInstance(global::System.IntPtr instance);
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern bool SetDllDirectory(string path);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.IntPtr ToUtf8Pointer(string text)
        {
            // The byte count excludes the terminator, so the buffer is one byte longer and its
            // last byte stays zero, giving the native side a NUL-terminated UTF-8 string. For
            // example, "a.pdf" needs 5 bytes and gets a 6-byte buffer.
            int byteCount = global::System.Text.Encoding.UTF8.GetByteCount(text);
            byte[] bytes = new global::System.Byte[byteCount + 1];
            global::System.Text.Encoding.UTF8.GetBytes(text, 0, text.Length, bytes, 0);
            // The unmanaged block is not tracked by the garbage collector. The caller owns the
            // returned pointer and must release it with Marshal.FreeHGlobal once the native call
            // has used it.
            global::System.IntPtr pointer = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
            global::System.Runtime.InteropServices.Marshal.Copy(bytes, 0, pointer, bytes.Length);
            return pointer;
        }
    }
}
#pragma warning restore
