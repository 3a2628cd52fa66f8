/*
 * Builds one NetworkInfoData for each non-loopback adapter, in the order
 * NetworkInterface.GetAllNetworkInterfaces returns them. Each entry takes the adapter's first IPv4
 * unicast address and its mask, its first IPv4 gateway and up to two IPv4 DNS servers. IPv6
 * entries are skipped. An adapter with no IPv4 data still gets an entry with every string left as
 * "", so the list length equals the number of non-loopback adapters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MdmTool
{
    /// <summary>
    /// One adapter's addresses as shown on the 基本信息 tab; a missing value is "".
    /// </summary>
    class NetworkInfoData
    {
        public string ipV4 = "";
        public string ipV4Mask = "";
        public string gateway = "";
        public string dns = "";
        public string dns2 = "";
        //网卡是否处于连接状态
        public bool used = false;
    }

    class NetworkInfo
    {
        //获取本机除回环外所有网卡的信息
        public static List<NetworkInfoData> GetNetworkInfo()
        {
            List<NetworkInfoData> list = new List<NetworkInfoData>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }

                NetworkInfoData data = new NetworkInfoData();
                IPInterfaceProperties prop = nic.GetIPProperties();
                // FirstOrDefault returns null when the adapter has only IPv6 or no addresses,
                // which leaves ipV4 and ipV4Mask at "".
                UnicastIPAddressInformation addr = prop.UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                if (addr != null)
                {
                    data.ipV4 = addr.Address.ToString();
                    // The mask can be null, so it is checked before ToString is called.
                    data.ipV4Mask = addr.IPv4Mask != null ? addr.IPv4Mask.ToString() : "";
                }

                GatewayIPAddressInformation gw = prop.GatewayAddresses.FirstOrDefault(g => g.Address.AddressFamily == AddressFamily.InterNetwork);
                if (gw != null)
                {
                    data.gateway = gw.Address.ToString();
                }

                // Only IPv4 servers are kept, in their listed order. The first two fill dns and
                // dns2, and a third or later server is dropped.
                string[] dns = prop.DnsAddresses.Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).ToArray();
                data.dns = dns.Length > 0 ? dns[0] : "";
                data.dns2 = dns.Length > 1 ? dns[1] : "";
                // Only OperationalStatus.Up counts as connected. Down, Dormant, Testing and the
                // other states all give false.
                data.used = nic.OperationalStatus == OperationalStatus.Up;
                // Adapters that are down are added too, so the form can page through every adapter
                // and not just the connected ones.
                list.Add(data);
            }
            return list;
        }
    }
}
