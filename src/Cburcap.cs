namespace gui
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the P/Invoke entry points and layouts of the native capture engine; every field
    /// order and size here must match the native side exactly.
    /// </summary>
    internal class Cburcap
    {
        #region global constants

        // file name of the genereted capture engine .dll
        private const string dllName = "bin\\captureEngine.dll";

        /// <summary>
        /// Return codes shared by every engine call; the callers treat anything other than RETOK as
        /// failure.
        /// </summary>
        public const int RETOK         =  0; // success
        public const int RETERR_GENERAL= -1; // error

        // validation value of the capture configuration, all other are currently invalid
        public const UInt32 CONFIG_VALIDVAL = 0x18C7D6E5;

        #endregion global constants

        #region C functions (imports)

        /// <summary>
        /// Restricting the search to the application directory and System32 limits which folders
        /// the engine is loaded from.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_init")] 
        public static extern int burcap_init(IntPtr pLogEntryHook, IntPtr pStatusBarHook, IntPtr pEventHook, ref IntPtr pHdl);

        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_destroy")]
        public static extern int burcap_destroy(IntPtr pHdl);

        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_start")]
        public static extern int burcap_start(IntPtr pHdl, ref CONFIG pConfig);

        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_stop")]
        public static extern int burcap_stop(IntPtr pHdl);

        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_save")]
        public static extern int burcap_save(IntPtr pHdl, [In] [MarshalAs(UnmanagedType.LPStr)] String fName);

        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32)]
        [DllImport(dllName, EntryPoint = "burcap_status")]
        public static extern int burcap_status(IntPtr pHdl, ref IntPtr ppStatus);

        #endregion C functions (imports)

        #region C structure declarations

        /// <summary>
        /// Pack = 1 with seven UInt32 fields gives 28 bytes and no padding; adding, removing or
        /// reordering fields changes what the engine reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CONFIG
        {
            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 validationVal;   // validation value

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 dev;             // capture device, DEV_ET8819 or DEV_A2X

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 nodeNo;          // X2X node number of the capture device, [000..127]

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 bufSize;         // used buffer size for capturing; max value 4 GB

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 options;         // some capture options are defined (OPTFBIT_xxx) which enable some special software features

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 posttrigTime;    // post trigger time in percentage of the total capureing time

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 trigger;         // trigger switch for usage of different trigger events
        }

        /// <summary>
        /// Pack = 1 keeps the 8-byte counter at offset 0 and the four UInt32 fields right after it,
        /// for 24 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STATUS
        {
            [MarshalAs(UnmanagedType.U8, SizeConst = 8)]
            public UInt64 packetCnt;     // counts the number of all captured packets

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 bufferUsage;   // shows the buffer usage between 0 and 100%

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 ethernet;      // 1 shows detected an ethernet frames (ExTest). Only used by the Analyzer X20ET8819.

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 io;            // 1 shows detected an IO frames (ExTest). Only used by the Analyzer X20ET8819.

            [MarshalAs(UnmanagedType.U4, SizeConst = 4)]
            public UInt32 dumpSaved;     // 1 shows the frame dump has been saved to file system
        }

        /// <summary>
        /// Cdecl must match the engine's callbacks; the engine's string arrives here marshalled to
        /// a managed string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MSGHOOKFCT(String msg);        // message hook: defines a hook to get messages from the burCap capture engine

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EVENTHOOKFCT(Int32 eType);     // event hook: defines a hook to get events from the burCap capture engine

        #endregion C structure declarations
    }
}
