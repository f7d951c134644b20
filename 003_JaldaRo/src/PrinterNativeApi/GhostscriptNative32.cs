#pragma warning disable
namespace PrinterNativeApi
{
    /// <summary>
    /// 32-bit counterpart of the Ghostscript entry points. It has the same signatures, bound to
    /// gsdll32.dll, for use in a 32-bit process.
    /// </summary>
    internal static class GhostscriptNative32
    {
        [global::System.Runtime.InteropServices.DllImport("gsdll32.dll", EntryPoint = "gsapi_new_instance")]
        internal static extern int GsapiNewInstance(out global::System.IntPtr instance, global::System.IntPtr callerHandle);
        [global::System.Runtime.InteropServices.DllImport("gsdll32.dll", EntryPoint = "gsapi_init_with_args")]
        internal static extern int GsapiInitWithArgs(global::System.IntPtr instance, int argc, global::System.IntPtr[] argv);
        [global::System.Runtime.InteropServices.DllImport("gsdll32.dll", EntryPoint = "gsapi_set_arg_encoding")]
        internal static extern int GsapiSetArgEncoding(global::System.IntPtr instance, int encoding);
        [global::System.Runtime.InteropServices.DllImport("gsdll32.dll", EntryPoint = "gsapi_exit")]
        internal static extern int GsapiExit(global::System.IntPtr instance);
        [global::System.Runtime.InteropServices.DllImport("gsdll32.dll", EntryPoint = "gsapi_delete_instance")]
        internal static extern void GsapiDeleteInstance(global::System.IntPtr instance);
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern bool SetDllDirectory(string path);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.IntPtr ToUtf8Pointer(string text)
        {
            // The terminating zero byte comes from the extra slot left at zero by the array
            // allocation, exactly as in the 64-bit copy of this helper.
            int byteCount = global::System.Text.Encoding.UTF8.GetByteCount(text);
            byte[] bytes = new global::System.Byte[byteCount + 1];
            global::System.Text.Encoding.UTF8.GetBytes(text, 0, text.Length, bytes, 0);
            // The caller owns this unmanaged buffer and must free it with Marshal.FreeHGlobal.
            global::System.IntPtr pointer = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
            global::System.Runtime.InteropServices.Marshal.Copy(bytes, 0, pointer, bytes.Length);
            return pointer;
        }
    }
}
#pragma warning restore
