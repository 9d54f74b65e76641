using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// The working precision of Mpfr, MpfrC, Arb and ArbC, and the one-time setup of the native
    /// library that every class calls before it allocates a native value.
    /// </summary>
    public static class ArbPrec
    {
        const uint Dps = 80;
        const uint Prec = 272;
        static bool initialized;
        static IntPtr nativeHandle;

        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_ArbPrec_Init(uint prec);

        /// <summary>
        /// Both spellings of the native library in the DllImports map to the one .so beside
        /// the assembly, so one process holds one copy of the native state.
        /// </summary>
        [ModuleInitializer]
        internal static void RegisterResolver()
        {
            NativeLibrary.SetDllImportResolver(typeof(ArbPrec).Assembly, Resolve);
        }

        static IntPtr Resolve(string name, Assembly assembly, DllImportSearchPath? path)
        {
            if (name != "ArbPrecNetGCCK8.dll" && name != "ArbPrecNetGCCK8") return IntPtr.Zero;
            if (nativeHandle == IntPtr.Zero)
                nativeHandle = NativeLibrary.Load(Path.Combine(Path.GetDirectoryName(assembly.Location), "libArbPrecNetGCCK8.so"));
            return nativeHandle;
        }

        public static void Init()
        {
            if (initialized) return;
            Lib_ArbPrec_Init(Prec);
            initialized = true;
        }

        /// <summary>Working precision in decimal digits.</summary>
        public static uint GetDps() => Dps;

        /// <summary>Working precision in bits.</summary>
        public static uint GetPrec() => Prec;
    }
}
