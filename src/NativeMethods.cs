/*
 * Declares the P/Invoke entry points the tool calls. These are kernel32 file, device, event and
 * handle functions; advapi32 service control manager functions; and many MdmDriverApi.dll exports
 * for protection lists, application lists, USB and WPD filtering, network filtering, driver
 * control, auditing and device management. DriverBLL calls OpenSCManager, OpenService,
 * QueryServiceStatusEx and CloseServiceHandle from here. Each import is bound on its first call,
 * so a missing library or export fails only when that method is first used, with
 * DllNotFoundException or EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MdmTool
{
    class NativeMethods
    {
        /// <summary>
        /// With CharSet.Unicode the runtime binds CreateFileW and passes lpFileName as UTF-16; ref
        /// SECURITY_ATTRIBUTES always passes a non-null pointer, so NULL attributes cannot be given
        /// through this declaration.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateFile(
            string lpFileName, 
	        uint dwDesiredAccess,
	        uint dwShareMode, 
            ref DriverEntity.SECURITY_ATTRIBUTES lpSecurityAttributes,
	        uint dwCreationDisposition, 
	        uint dwFlagsAndAttributes, 
	        IntPtr hTemplateFile
            );

        /// <summary>
        /// None of the kernel32 imports here set SetLastError, so NativeMethods.GetLastError after
        /// them returns a code saved by an earlier call, not theirs.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WriteFile", CharSet = CharSet.Unicode)]
        internal static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite,
            ref uint lpNumberOfBytesWritten, ref DriverEntity.OVERLAPPED lpOverlapped);

        /// <summary>
        /// lpBytesReturned and lpOverlapped are by ref, so valid pointers to the caller's variables
        /// are always passed; byte arrays are blittable and pinned for the call, so data written to
        /// lpOutBuffer lands directly in the managed array.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", CharSet = CharSet.Unicode)]
        internal static extern bool DeviceIoControl(
            IntPtr hDevice, uint dwIoControlCode,
            byte[] lpInBuffer, uint nInBufferSize,
            byte[] lpOutBuffer, uint nOutBufferSize,
            ref uint lpBytesReturned, ref DriverEntity.OVERLAPPED lpOverlapped);

        /// <summary>
        /// bool results here are marshalled from the 4-byte Win32 BOOL, so any nonzero value reads
        /// as true.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", CharSet = CharSet.Unicode)]
        internal static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// Binds CreateEventW; a null lpName is marshalled as NULL, and both flags go as 4-byte
        /// BOOL values.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateEvent", CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateEvent(ref DriverEntity.SECURITY_ATTRIBUTES lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        /// <summary>
        /// Returns the raw wait result as uint; a dwMilliseconds of uint.MaxValue is the INFINITE
        /// timeout.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject", CharSet = CharSet.Unicode)]
        internal static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        /// <summary>
        /// The error code that the runtime saved right after the last call declared with
        /// SetLastError, so runtime work since then cannot overwrite it.
        /// </summary>
        internal static uint GetLastError() { return (uint)Marshal.GetLastWin32Error(); }

        /// <summary>
        /// Passing null for both names, as DriverBLL does, opens the local machine's active service
        /// database; IntPtr.Zero means failure, and a valid handle is released with
        /// CloseServiceHandle, not CloseHandle.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "OpenSCManager", CharSet = CharSet.Unicode)]
        internal static extern IntPtr OpenSCManager(string lpMachineName, string lpDatabaseName, uint dwDesiredAccess);

        /// <summary>
        /// lpdwTagId is by ref, so a tag pointer is always supplied; the returned handle, if
        /// nonzero, is released with CloseServiceHandle.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "CreateService", CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateService(
              IntPtr hSCManager,
              string lpServiceName,
              string lpDisplayName,
              uint dwDesiredAccess,
              uint dwServiceType,
              uint dwStartType,
              uint dwErrorControl,
              string lpBinaryPathName,
              string lpLoadOrderGroup,
              ref uint lpdwTagId,
              string lpDependencies,
              string lpServiceStartName,
              string lpPassword);

        /// <summary>
        /// Releases handles from OpenSCManager, OpenService and CreateService; DriverBLL closes the
        /// service handle before the manager handle.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle", CharSet = CharSet.Unicode)]
        internal static extern bool CloseServiceHandle(IntPtr hSCObject);

        /// <summary>
        /// dwNumServiceArgs tells the function how many arguments to read; with 0 and a null string
        /// no arguments are passed.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "StartService", CharSet = CharSet.Unicode)]
        internal static extern bool StartService(IntPtr hService, uint dwNumServiceArgs, string lpServiceArgVectors);

        [DllImport("advapi32.dll", EntryPoint = "OpenService", CharSet = CharSet.Unicode)]
        internal static extern IntPtr OpenService(IntPtr hSCManager, string lpServiceName, uint dwDesiredAccess);

        [DllImport("advapi32.dll", EntryPoint = "DeleteService", CharSet = CharSet.Unicode)]
        internal static extern bool DeleteService(IntPtr hService);

        /// <summary>
        /// The struct passed by ref receives the status the service reports back after the control
        /// request.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "ControlService", CharSet = CharSet.Unicode)]
        internal static extern bool ControlService(IntPtr hService, uint dwControl, ref DriverEntity.SERVICE_STATUS lpServiceStatus);

        /// <summary>
        /// The only import here with SetLastError = true, which is why DriverBLL can read
        /// NativeMethods.GetLastError right after it.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "QueryServiceStatusEx", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool QueryServiceStatusEx(IntPtr hService, uint InfoLevel, ref DriverEntity.SERVICE_STATUS lpServiceStatus, uint cbBufSize, ref uint pcbBytesNeeded);

        /// <summary>
        /// MdmDriverApi imports without a CharSet default to Ansi, which matters only where text is
        /// passed; all use the platform default calling convention, stdcall on 32-bit Windows, so
        /// the exports have to match it there.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableProtectProcess")]
        internal static extern int EnableProtectProcess();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableProtectProcess")]
        internal static extern int DisableProtectProcess();

        /// <summary>
        /// The int result and the value written through state are separate outputs; state reaches
        /// the caller's variable because it is passed by ref.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetProcessProtectState")]
        internal static extern int GetProcessProtectState(ref int state);

        [DllImport("MdmDriverApi.dll", EntryPoint = "AddProtectProcessByPid")]
        internal static extern int AddProtectProcessByPid(int pid);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelProtectProcessByPid")]
        internal static extern int DelProtectProcessByPid(int pid);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrProtectProcessPids")]
        internal static extern int ClrProtectProcessPids();

        /// <summary>
        /// Each string in nameTbl is marshalled as a pointer to a UTF-16 copy, and the array as a
        /// pointer to those pointers; num is a C# long, 64 bits on every platform, and is passed
        /// separately from nameTbl.Length.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AddProtectProcessByName", CharSet = CharSet.Unicode)]
        internal static extern int AddProtectProcessByName(string[] nameTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelProtectProcessByName", CharSet = CharSet.Unicode)]
        internal static extern int DelProtectProcessByName(string[] nameTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrProtectProcessNames")]
        internal static extern int ClrProtectProcessNames();

        /// <summary>
        /// fileTbl is an [In, Out] array and num is by ref, so the library can read and update the
        /// caller's count; the array length itself is not passed.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetProcessProtectedNameList", CharSet = CharSet.Unicode)]
        internal static extern int GetProcessProtectedNameList([In, Out] string[] fileTbl, ref uint num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableFileDirProtect")]
        internal static extern int EnableFileDirProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableFileDirProtect")]
        internal static extern int DisableFileDirProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetFileDirProtectState")]
        internal static extern int GetFileDirProtectState(ref int state);

        /// <summary>
        /// force is a plain 32-bit int passed by value, next to the same table-and-count pair the
        /// other list calls use.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AddFileDirToProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int AddFileDirToProtectedList(string[] fileTbl, long num, int force);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelFileDirFromProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int DelFileDirFromProtectedList(string[] fileTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrFileDirFromProtectedList")]
        internal static extern int ClrFileDirFromProtectedList();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetFileDirProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int GetFileDirProtectedList([In, Out] string[] fileTbl, ref uint num);

        /// <summary>
        /// The policy struct goes by ref: Set hands the library the caller's struct, and Get writes
        /// its result back into the caller's struct.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "SetAppManagerPolicy")]
        internal static extern int SetAppManagerPolicy(ref MdmDriverEntity.APP_MANAGER_POLICY lpPolicy);

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetAppManagerPolicy")]
        internal static extern int GetAppManagerPolicy(ref MdmDriverEntity.APP_MANAGER_POLICY lpPolicy);

        [DllImport("MdmDriverApi.dll", EntryPoint = "AddAppToBlackList", CharSet = CharSet.Unicode)]
        internal static extern int AddAppToBlackList(string[] fileTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelAppFromBlackList", CharSet = CharSet.Unicode)]
        internal static extern int DelAppFromBlackList(string[] fileTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrAppMgrBlackList")]
        internal static extern int ClrAppMgrBlackList();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetAppMgrBlackList", CharSet = CharSet.Unicode)]
        internal static extern int GetAppMgrBlackList([In, Out] string[] fileTbl, ref uint num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "AddAppToWhiteList", CharSet = CharSet.Unicode)]
        internal static extern int AddAppToWhiteList([MarshalAs(UnmanagedType.LPWStr)] string[] fileTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelAppFromWhiteList", CharSet = CharSet.Unicode)]
        internal static extern int DelAppFromWhiteList([MarshalAs(UnmanagedType.LPWStr)] string[] fileTbl, long num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrAppMgrWhiteList")]
        internal static extern int ClrAppMgrWhiteList();

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableUsbDiskFilter")]
        internal static extern int EnableUsbDiskFilter();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableUsbDiskFilter")]
        internal static extern int DisableUsbDiskFilter();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetUsbDiskFilterState")]
        internal static extern int GetUsbDiskFilterState(ref int state);

        /// <summary>
        /// The drive letter goes as a single UTF-16 char because of CharSet.Unicode, in the Add
        /// and in the Del.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AddUsbDiskToFilterListByLable", CharSet = CharSet.Unicode)]
        internal static extern int AddUsbDiskToFilterListByLable(char lable);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelUsbDiskFromFilterListByLable", CharSet = CharSet.Unicode)]
        internal static extern int DelUsbDiskFromFilterListByLable(char lable);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrUsbDiskFilterList")]
        internal static extern int ClrUsbDiskFilterList();

        /// <summary>
        /// Drives are added and removed by a single char, but this list comes back as an array of
        /// strings, with the count by ref.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetUsbDiskFilterList", CharSet = CharSet.Unicode)]
        internal static extern int GetUsbDiskFilterList([In, Out] string[] fileTbl, ref uint num);

        /// <summary>
        /// types is a C# long, so it goes as a 64-bit integer.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "ResetMdmPolicy")]
        internal static extern int ResetMdmPolicy(long types);

        /// <summary>
        /// Enum parameters pass as their underlying integer value; in GetNetFltPolicy the ref lets
        /// the library write the value back into the caller's variable.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "SetNetFltPolicy")]
        internal static extern int SetNetFltPolicy(MdmDriverEntity.ENUM_TRANSPORT_POLICY policy);

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetNetFltPolicy")]
        internal static extern int GetNetFltPolicy(ref MdmDriverEntity.ENUM_TRANSPORT_POLICY policy);

        /// <summary>
        /// pRule here is a single struct passed by value, with a 64-bit count beside it.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AddNetFltRule")]
        internal static extern int AddNetFltRule(MdmDriverEntity.ENUM_RULE_TBL_IDX idx, MdmDriverEntity.NF_TRANSPORT_RULE pRule, UInt64 ulNum);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelNetFltRule")]
        internal static extern int DelNetFltRule(MdmDriverEntity.ENUM_RULE_TBL_IDX idx, [In, Out] MdmDriverEntity.NF_TRANSPORT_RULE[] pRule, UInt64 ulNum);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrAllNetFltRule")]
        internal static extern int ClrAllNetFltRule();

        /// <summary>
        /// The count comes back through the by-ref UInt64 for the table chosen by the same
        /// ENUM_RULE_TBL_IDX value the other rule calls take.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetNetFltRuleNum")]
        internal static extern int GetNetFltRuleNum(MdmDriverEntity.ENUM_RULE_TBL_IDX idx, ref UInt64 pRuleListNum);

        /// <summary>
        /// pNum is by ref so the library can read and update the count; [In, Out] copies pRule's
        /// elements back into the managed array after the call.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetNetFltRule")]
        internal static extern int GetNetFltRule(MdmDriverEntity.ENUM_RULE_TBL_IDX idx, [In, Out] MdmDriverEntity.NF_TRANSPORT_RULE[] pRule, ref UInt64 pNum);   

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableRegistryProtect")]
        internal static extern int EnableRegistryProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableRegistryProtect")]
        internal static extern int DisableRegistryProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetRegistryProtectState")]
        internal static extern int GetRegistryProtectState(ref int state);

        /// <summary>
        /// keyPath and valueName go as UTF-16 strings; function and access are 32-bit unsigned
        /// values passed through unchanged.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AddRegistryPathToProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int AddRegistryPathToProtectedList(string keyPath, string valueName, uint function, uint access);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DelRegistryPathFromProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int DelRegistryPathFromProtectedList(string keyPath, string valueName, uint function);

        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrRegistryPathFromProtectedList")]
        internal static extern int ClrRegistryPathFromProtectedList();

        /// <summary>
        /// Two in/out string arrays share one by-ref count; neither array's length is passed.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetRegistryPathProtectedList", CharSet = CharSet.Unicode)]
        internal static extern int GetRegistryPathProtectedList([In, Out] string[] pathTbl, [In, Out] string[] nameTbl, ref uint num);

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableSelfProtect")]
        internal static extern int EnableSelfProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableSelfProtect")]
        internal static extern int DisableSelfProtect();

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableSafeBoot")]
        internal static extern int EnableSafeBoot();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableSafeBoot")]
        internal static extern int DisableSafeBoot();

        /// <summary>
        /// state is a byte array pinned for the call, so bytes the library writes show up in the
        /// caller's array; its length is not passed.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetSafeBootState")]
        internal static extern int GetSafeBootState(Byte[] state);

        /// <summary>
        /// The library writes the text into the caller's buffer; callers pass a StringBuilder with
        /// a capacity of at least maxSize characters.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "GetMdmVersion", CharSet = CharSet.Unicode)]
        internal static extern int GetMdmVersion(StringBuilder version, Int64 maxSize);   

        /*************NetFlt*************/
        [DllImport("MdmDriverApi.dll", EntryPoint = "ClrAllNetFltName")]
        internal static extern int ClrAllNetFltName();

        /// <summary>
        /// policy here is a plain int, unlike the ENUM_TRANSPORT_POLICY that SetNetFltPolicy takes.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "SetNameFltPolicy")]
        internal static extern int SetNameFltPolicy(int policy);

        /// <summary>
        /// The table goes as a pointer to 64-bit elements, with a 64-bit count beside it; UInt64
        /// and Int64 elements share the same bit layout.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmAddNetFltIp")]
        internal static extern int MdmAddNetFltIp(UInt64[] pIpTbl, UInt64 ulNum);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmDelNetFltIp")]
        internal static extern int MdmDelNetFltIp(Int64[] pIpTbl, Int64 ulNum);

        [DllImport("MdmDriverApi.dll", EntryPoint = "NfEnableUnload")]
        internal static extern int NfEnableUnload();

        [DllImport("MdmDriverApi.dll", EntryPoint = "NfDisableUnload")]
        internal static extern int NfDisableUnload();

        [DllImport("MdmDriverApi.dll", EntryPoint = "EnableWpdDevice")]
        internal static extern int EnableWpdDevice();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DisableWpdDevice")]
        internal static extern int DisableWpdDevice();

        [DllImport("MdmDriverApi.dll", EntryPoint = "GetWpdDeviceState")]
        internal static extern int GetWpdDeviceState(ref int state);

        [DllImport("MdmDriverApi.dll", EntryPoint = "WpdFilterStart")]
        internal static extern int WpdFilterStart();

        [DllImport("MdmDriverApi.dll", EntryPoint = "WpdFilterStop")]
        internal static extern int WpdFilterStop();

        /// <summary>
        /// Path goes as UTF-16; the MarshalAs LPWStr matches what CharSet.Unicode already gives for
        /// a string.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmInstallDrivers", CharSet = CharSet.Unicode)]
        internal static extern int MdmInstallDrivers([MarshalAs(UnmanagedType.LPWStr)] string Path);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmUninstallDrivers")]
        internal static extern int MdmUninstallDrivers();

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStartDrivers")]
        internal static extern int MdmStartDrivers();

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStopDrivers")]
        internal static extern int MdmStopDrivers();

        /// <summary>
        /// The name parameter is the same single parameter that MdmUninstallFltDriver,
        /// MdmStartFltDriver and MdmStopFltDriver take.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmInstallFltDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmInstallFltDriver([MarshalAs(UnmanagedType.LPWStr)] string Path,
            [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string lpszAltitude);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmUninstallFltDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmUninstallFltDriver([MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStartFltDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmStartFltDriver([MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStopFltDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmStopFltDriver([MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// Path and name go as UTF-16; name is the single parameter that MdmUninstallDriver,
        /// MdmStartDriver and MdmStopDriver take.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmInstallDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmInstallDriver(
            [MarshalAs(UnmanagedType.LPWStr)] string Path,
            [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmUninstallDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmUninstallDriver(
            [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStartDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmStartDriver(
            [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmStopDriver", CharSet = CharSet.Unicode)]
        internal static extern int MdmStopDriver(
            [MarshalAs(UnmanagedType.LPWStr)] string name);

        /***********MdmAudit************/
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmRegisterAuditReportCb", CharSet = CharSet.Unicode)]
        internal static extern int MdmRegisterAuditReportCb(MdmDriverEntity.AuditReportCallback cb, MdmDriverEntity.AUDIT_REPORT_CONSUMER consumer = MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_CLIENT);

        /// <summary>
        /// Register, Unregister and Test all default consumer to ROA_CONSUMER_MDM_CLIENT, compiled
        /// into each call site, so calls that omit it address the same consumer. The delegate given
        /// to MdmRegisterAuditReportCb stays callable from native code only while the caller keeps
        /// a reference to it, so it has to be held for as long as the library may invoke it.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmUnregisterAuditReportCb", CharSet = CharSet.Unicode)]
        internal static extern int MdmUnregisterAuditReportCb(MdmDriverEntity.AUDIT_REPORT_CONSUMER consumer = MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_CLIENT);

        [DllImport("MdmDriverApi.dll", EntryPoint = "MdmTestAuditReport", CharSet = CharSet.Unicode)]
        internal static extern int MdmTestAuditReport(MdmDriverEntity.AUDIT_REPORT_CONSUMER consumer = MdmDriverEntity.AUDIT_REPORT_CONSUMER.ROA_CONSUMER_MDM_CLIENT);

        /// <summary>
        /// data is passed by ref as a single UInt64; the text is written into the caller's buffer,
        /// as with GetMdmVersion.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "AuditReportToString", CharSet = CharSet.Unicode)]
        internal static extern int AuditReportToString(ref UInt64 data, StringBuilder info);    

        /************DevMgr Api**********/
        [DllImport("MdmDriverApi.dll", EntryPoint = "DevMgrEnableDevice", CharSet = CharSet.Unicode)]
        internal static extern int DevMgrEnableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE dev);

        /// <summary>
        /// DEVICE_MANAGER_DEV_TYPE goes as its underlying integer; CharSet has no effect on these
        /// DevMgr calls, since none pass text.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "DevMgrDisableDevice", CharSet = CharSet.Unicode)]
        internal static extern int DevMgrDisableDevice(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE dev);

        /// <summary>
        /// [In, Out] adds nothing beyond ref: the caller's int is passed by address and written
        /// back.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "DevMgrGetDeviceState", CharSet = CharSet.Unicode)]
        internal static extern int DevMgrGetDeviceState(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE dev, [In, Out]ref int state);

        [DllImport("MdmDriverApi.dll", EntryPoint = "DevMgrUpdateDeviceState", CharSet = CharSet.Unicode)]
        internal static extern int DevMgrUpdateDeviceState(MdmDriverEntity.DEVICE_MANAGER_DEV_TYPE dev);

        /// <summary>
        /// InitMdmDll and DeinitMdmDll take no arguments and report only through their int result.
        /// </summary>
        [DllImport("MdmDriverApi.dll", EntryPoint = "InitMdmDll", CharSet = CharSet.Unicode)]
        internal static extern int InitMdmDll();

        [DllImport("MdmDriverApi.dll", EntryPoint = "DeinitMdmDll", CharSet = CharSet.Unicode)]
        internal static extern int DeinitMdmDll();
    }
}
