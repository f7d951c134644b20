/*
 * Runs one batch through DriverNativeApi.GhostscriptNative64. It creates an instance, turns each
 * argument into an unmanaged string pointer, sets the argument encoding, and calls init with the
 * arguments. A negative result becomes an ExternalException that carries that code. The argument
 * memory and the instance are released in finally, whether init returns or throws.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeBatchInterop
{
    internal class StringBatchLoader
    {
        private static Object syncRoot = new Object();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunBatchChecked(System.Collections.Generic.List<String> args)
        {
            // The static lock lets only one batch through this class at a time; StringBatchNative
            // has its own separate lock.
            lock (syncRoot)
            {
                IntPtr instance;

                DriverNativeApi.GhostscriptNative64.GsapiNewInstance(out instance, IntPtr.Zero);

                // Holds one pointer per argument in list order, so the array length always equals
                // the args.Count passed to init.
                IntPtr[] argPointers = new IntPtr[args.Count];

                for (int i = 0; i < argPointers.Length; i++)
                    argPointers[i] =
                        DriverNativeApi.GhostscriptNative64.ToUtf8Pointer(
                            args[i].ToString()
                    );

                try
                {
                    DriverNativeApi.GhostscriptNative64.GsapiSetArgEncoding(instance, 1);

                    int result =
                        DriverNativeApi.GhostscriptNative64.GsapiInitWithArgs(instance, args.Count, argPointers);
                    // A negative code is an error; zero and positive results return normally.
                    if (result < 0)
                    {
                        throw new ExternalException(Resources2.StringTable.ox8xz5qqq5(4330), result);
                    }
                }
                finally
                {
                    // Frees every argument pointer, then exits and deletes the instance, even when
                    // init threw.
                    for (int i = 0; i < argPointers.Length; i++) Marshal.FreeHGlobal(argPointers[i]);

                    FreeLibrary(instance);
                }
            }
        }

        /// <summary>
        /// Calls exit and then delete on the same handle; the handle must not be used after this.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void FreeLibrary(IntPtr instance)
        {
            DriverNativeApi.GhostscriptNative64.GsapiExit(instance);
            DriverNativeApi.GhostscriptNative64.GsapiDeleteInstance(instance);
        }
    }
}
