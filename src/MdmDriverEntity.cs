/*
 * Fixed limits, numbered enums and sequential struct layouts that the managed side hands to the
 * native driver API. Nothing here runs. The native side reads these values and field orders as
 * they stand, so changing a number, reordering a field or changing a field's type changes what the
 * native side receives.
 */
using System;
using System.Runtime.InteropServices;

namespace MdmTool
{
    /// <summary>
    /// Constants, enums, structs and the callback type shared with MdmDriverApi.dll.
    /// </summary>
    class MdmDriverEntity
    {
        /// <summary>
        /// Matches the Windows MAX_PATH limit of 260 characters, including the terminating null.
        /// </summary>
        public const uint MAX_PATH = 260;
        //每个名单最多的条目数
        public const uint FILE_LIST_MAX_NUM = 64;
        //每个网络规则表最多的规则数
        public const uint NF_RULE_TBL_OP_MAX_NUM = 64;

        public const uint RegistryFuncCommonProtect = 0x1;
        public const uint REGISTRY_ACCESS_QUERY_ALL = 0x000F;
        public const uint REGISTRY_ACCESS_ALL = 0xFFFF;

        /// <summary>
        /// Each member is given its number explicitly, so the integer passed across stays the same
        /// even if members are reordered.
        /// </summary>
        public enum ENUM_TRANSPORT_POLICY
        {
            ENUM_BLACK_LIST = 0,
            ENUM_WHITE_LIST = 1
        }

        public enum ENUM_RULE_TBL_IDX
        {
            ENUM_RULE_INBOUND = 0,
            ENUM_RULE_OUTBOUND = 1
        }

        public enum DEVICE_MANAGER_DEV_TYPE
        {
            DeviceMgrDevTypeBluetooth = 0,
            DeviceMgrDevTypeCamera = 1,
            DeviceMgrDevTypeWifi = 2,
            DeviceMgrDevTypeVoiceCapture = 3,
            DeviceMgrDevTypeVoiceSpeaker = 4
        }

        public enum AUDIT_REPORT_CONSUMER
        {
            ROA_CONSUMER_MDM_CLIENT = 0,
            ROA_CONSUMER_MDM_TOOL = 1
        }

        /// <summary>
        /// Holds a single int, so it marshals as four bytes; zero turns the policy off and any
        /// other value turns it on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct APP_MANAGER_POLICY
        {
            //0 关闭，非0 应用黑名单
            public int iEnablePolicy;
        }

        /// <summary>
        /// The IP and mask fields hold values in NetUtils form, with the first octet in the high
        /// byte. Four uints followed by three ushorts give 22 bytes of fields, which sequential
        /// layout pads to 24.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NF_TRANSPORT_RULE
        {
            public uint ulSrcIp;
            public uint ulSrcMask;
            public uint ulDstIp;
            public uint ulDstMask;
            public ushort wSrcPort;
            public ushort wDstPort;
            public ushort wProtocol;
        }

        public delegate void AuditReportCallback(ref UInt64 auditData);
    }
}
