/*
 * Answers questions about Windows services: whether one is installed or running, through
 * ServiceController, and whether a driver service exists and what state it is in, through the raw
 * service control manager calls in NativeMethods. The raw-handle methods open the manager first,
 * then the service. On every path that obtained handles, they close the service handle before the
 * manager handle.
 */
using System;
using System.ServiceProcess;
using System.Security;

namespace MdmTool
{
    class DriverBLL
    {
        //指示指定的服务是否已安装
        public static bool IsServiceInstall(string serviceName)
        {
            int i = 0; 
 
            //本机
            ServiceController[] services = ServiceController.GetServices();
            // Linear scan over every local service; the comparison is exact and case-sensitive, so
            // a name differing only in case returns false.
            for (i = 0; i < services.Length; i++)
            {
                if (services[i].ServiceName == serviceName)
                {
                    return true;
                }
            }
            return false;
        }
 
        //指示指定的服务是否正在运行
        public static bool IsServiceRunning(string serviceName)
        {
            using (ServiceController psc = new ServiceController(serviceName))
            {
                // The && short-circuits, so psc.Status is read only after the name is known to
                // belong to an installed service.
                return IsServiceInstall(serviceName) && (ServiceControllerStatus.Running == psc.Status);
            }
        }
 
        //指示指定的驱动服务是否已安装
        public static bool IsDriverServiceInstall(string serviceName)
        {
            //打开服务控制管理器数据库
            IntPtr hSCManager = NativeMethods.OpenSCManager(null, null, DriverEntity.SC_MANAGER_ALL_ACCESS);
            if (IntPtr.Zero == hSCManager)
            {
                return false;
            }

            //打开服务
            IntPtr hService = NativeMethods.OpenService(hSCManager, serviceName, DriverEntity.SERVICE_ALL_ACCESS);
            // Full access is requested, so a service that exists but cannot be opened with those
            // rights also reports false.
            if (IntPtr.Zero == hService)
            {
                NativeMethods.CloseServiceHandle(hSCManager);
                return false;
            }

            NativeMethods.CloseServiceHandle(hService);
            NativeMethods.CloseServiceHandle(hSCManager);
            return true;
        }

        //非阻塞方法，获取某个驱动服务的状态
        public static bool GetDriverServiceState(string serviceName, ref uint state)
        {
	        //打开服务控制管理器数据库
            IntPtr hSCManager = NativeMethods.OpenSCManager(null, null, DriverEntity.SC_MANAGER_CREATE_SERVICE);
            if (IntPtr.Zero == hSCManager)
            {
                return false;
            }

            //打开服务
            IntPtr hService = NativeMethods.OpenService(hSCManager, serviceName, DriverEntity.SERVICE_ALL_ACCESS);
            if (IntPtr.Zero == hService)
            {
                NativeMethods.CloseServiceHandle(hSCManager);
                return false;
            }

            uint bytes = 0;
            DriverEntity.SERVICE_STATUS status = new DriverEntity.SERVICE_STATUS();
            bool bRet = NativeMethods.QueryServiceStatusEx(hService, 0, ref status, (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(DriverEntity.SERVICE_STATUS)), ref bytes);
            // The caller sees only false here, and state keeps whatever value it had before the
            // call.
            if (!bRet)
            {
                // GetLastError gives the code that the runtime saved right after
                // QueryServiceStatusEx, which has SetLastError.
                uint errCode = NativeMethods.GetLastError();
                NativeMethods.CloseServiceHandle(hService);
                NativeMethods.CloseServiceHandle(hSCManager);
                return false;
            }

            NativeMethods.CloseServiceHandle(hService);
            NativeMethods.CloseServiceHandle(hSCManager);

            // state is written only on this success path; status.dwCurrentState holds whatever
            // value the service control manager reported.
            state = status.dwCurrentState;
            return true;
        }
    }
}
