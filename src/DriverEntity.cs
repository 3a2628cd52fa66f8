using System;
using System.Runtime.InteropServices;

namespace MdmTool
{
    /// <summary>
    /// Service control manager constants and the structs that NativeMethods passes to kernel32 and
    /// advapi32.
    /// </summary>
    class DriverEntity
    {
        public const uint SC_MANAGER_CREATE_SERVICE = 0x0002;
        public const uint SC_MANAGER_ALL_ACCESS = 0xF003F;
        public const uint SERVICE_ALL_ACCESS = 0xF01FF;

        public const uint SERVICE_STOPPED = 1;
        public const uint SERVICE_RUNNING = 4;
        public const uint SERVICE_PAUSED = 7;

        [StructLayout(LayoutKind.Sequential)]
        public struct SECURITY_ATTRIBUTES
        {
            public int nLength;
            public IntPtr lpSecurityDescriptor;
            public int bInheritHandle;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct OVERLAPPED
        {
            public UIntPtr Internal;
            public UIntPtr InternalHigh;
            public uint Offset;
            public uint OffsetHigh;
            public IntPtr hEvent;
        }

        /// <summary>
        /// Laid out as SERVICE_STATUS_PROCESS (36 bytes), which QueryServiceStatusEx needs at info
        /// level 0; the first seven fields are those of SERVICE_STATUS.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SERVICE_STATUS
        {
            public uint dwServiceType;
            public uint dwCurrentState;
            public uint dwControlsAccepted;
            public uint dwWin32ExitCode;
            public uint dwServiceSpecificExitCode;
            public uint dwCheckPoint;
            public uint dwWaitHint;
            public uint dwProcessId;
            public uint dwServiceFlags;
        }
    }
}
