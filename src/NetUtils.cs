using System;

namespace MdmTool
{
    /// <summary>
    /// Conversions between dotted IPv4 text and the 32-bit values that the net filter rules hold,
    /// with the first octet in the high byte.
    /// </summary>
    class NetUtils
    {
        //是否是正确的IPv4地址（四段，每段0-255）
        public static bool IsRightIP(string ip)
        {
            return ip != null && System.Text.RegularExpressions.Regex.IsMatch(ip,
                @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }

        public static UInt32 IpToInt(string ip)
        {
            UInt32 value = 0;
            foreach (string part in ip.Split('.'))
            {
                value = (value << 8) | UInt32.Parse(part);
            }
            return value;
        }

        public static string IntToIp(UInt32 ip)
        {
            return (ip >> 24) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + (ip & 0xFF);
        }
    }
}
