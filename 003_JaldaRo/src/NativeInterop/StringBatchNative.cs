/*
 * Runs one batch through PrinterNativeApi.GhostscriptNative32. It creates an instance, copies each
 * argument into an unmanaged pointer, sets the argument encoding, and passes the arguments to
 * init. A negative return code is thrown as an ExternalException holding that code. The finally
 * block frees every argument pointer and then exits and deletes the instance, on success and on
 * failure alike.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterop
{
    internal class StringBatchNative
    {
        private static Object syncRoot = new Object();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunBatch(System.Collections.Generic.List<String> args)
        {
            // The static lock serializes runs within this class only.
            lock (syncRoot)
            {
                IntPtr instance;

                PrinterNativeApi.GhostscriptNative32.GsapiNewInstance(out instance, IntPtr.Zero);

                // Holds one pointer per argument in list order, matching the count handed to init.
                IntPtr[] argPointers = new IntPtr[args.Count];

                for (int i = 0; i < argPointers.Length; i++)
                    argPointers[i] =
                        PrinterNativeApi.GhostscriptNative32.ToUtf8Pointer(
                            args[i].ToString()
                    );

                try
                {
                    PrinterNativeApi.GhostscriptNative32.GsapiSetArgEncoding(instance, 1);

                    int hr =
                        PrinterNativeApi.GhostscriptNative32.GsapiInitWithArgs(instance, args.Count, argPointers);
                    // Only negative codes count as failure.
                    if (hr < 0)
                    {
                        throw new ExternalException(Resources2.StringTable.ox8xz5qqq5(4330), hr);
                    }
                }
                finally
                {
                    // Releases the argument memory first, then the instance, even if init threw.
                    for (int i = 0; i < argPointers.Length; i++) Marshal.FreeHGlobal(argPointers[i]);

                    FreeLibrary(instance);
                }
            }
        }

        /// <summary>
        /// Calls exit before delete on the handle; after this the handle is gone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void FreeLibrary(IntPtr instance)
        {
            PrinterNativeApi.GhostscriptNative32.GsapiExit(instance);
            PrinterNativeApi.GhostscriptNative32.GsapiDeleteInstance(instance);
        }
    }
}
