/*
 * Adds and removes IPv4 routes by running the Windows route command through cmd.exe, and remembers
 * each route it added so that CleanUpRoutes can delete them all later. Both AddRoute overloads and
 * RemoveRoute go through runRouteCommand. It does nothing unless AppSettings.AddConnectionRoutes
 * is set, and it reports success only for exit code 0. findBestConnectionRoute picks a route based
 * on whether the computer and device addresses are link-local 169.254 addresses. A shared instance
 * comes from the lazily created Instance property.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
    public class IPForwardEntry
    {
        public string DestinationIP;
        public string NextHopIP;
        public string SubnetMask;

        public IPForwardEntry(string destIP, string nextIP, string subnet)
        {
            this.DestinationIP = destIP;
            this.NextHopIP = nextIP;
            this.SubnetMask = subnet;
        }
    }

    public class IpRouteManager
    {
        //struct used by CreateIpForwardEntry
        [StructLayout(LayoutKind.Sequential)]
        public struct MIB_IPFORWARDROW
        {
            public UInt32 dwForwardDest;
            public UInt32 dwForwardMask;
            public UInt32 dwForwardPolicy;
            public UInt32 dwForwardNextHop;
            public UInt32 dwForwardIfIndex;
            public UInt32 dwForwardType;
            public UInt32 dwForwardProto;
            public UInt32 dwForwardAge;
            public UInt32 dwForwardNextHopAS;
            public UInt32 dwForwardMetric1;
            public UInt32 dwForwardMetric2;
            public UInt32 dwForwardMetric3;
            public UInt32 dwForwardMetric4;
            public UInt32 dwForwardMetric5;
        }

        /// <summary>
        /// The sequential layout of the row struct keeps its fields in declared order, matching the
        /// native row, and the return is marshaled as an unsigned 32-bit value.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        [return: MarshalAs(UnmanagedType.U4)]
        static extern int CreateIpForwardEntry(ref MIB_IPFORWARDROW pRoute);

        /// <summary>
        /// Holds the routes added successfully through this instance, with no duplicates; entries
        /// are only dropped by CleanUpRoutes.
        /// </summary>
        private List<IPForwardEntry> m_ipRoutesAdded;

        private static IpRouteManager _instance;

        public static IpRouteManager Instance
        {
            get
            {
                // Created on first access. The constructor is public, so other instances keep
                // their own route lists.
                if (_instance == null)
                {
                    _instance = new IpRouteManager();
                }
                return _instance;
            }
        }

        public IpRouteManager()
        {
            m_ipRoutesAdded = new List<IPForwardEntry>();
        }

        public bool AddRoute(IPForwardEntry route)
        {
            // The argument order is mask before next hop, as runRouteCommand expects.
            bool result = AddRoute(route.DestinationIP, route.SubnetMask, route.NextHopIP);
            return result;
        }

        public bool AddRoute(string ipDest, string ipMask, string ipNextHop)
        {
            bool result = runRouteCommand("add", ipDest, ipMask, ipNextHop);

            if (result)
            {
                IPForwardEntry route = new IPForwardEntry(ipDest, ipNextHop, ipMask);
                // A route already recorded with the same three strings is not added twice, so
                // CleanUpRoutes deletes it once.
                if (!findEntryInList(route))
                {
                    m_ipRoutesAdded.Add(route);
                }
            }
            return result;
        }

        private bool findEntryInList(IPForwardEntry entry)
        {
            bool result = false;
            foreach (IPForwardEntry route in m_ipRoutesAdded)
            {
                if (route.DestinationIP == entry.DestinationIP && route.NextHopIP == entry.NextHopIP && route.SubnetMask == entry.SubnetMask)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        public bool RemoveRoute(IPForwardEntry route)
        {
            // The entry stays in m_ipRoutesAdded; only CleanUpRoutes clears that list.
            bool result = runRouteCommand("delete", route.DestinationIP, route.SubnetMask, route.NextHopIP);
            return result;
        }

        public static bool isAutoConfigAddress(string ipAddress)
        {
            return ipAddress.Substring(0, 7) == "169.254";
        }

        public static IPForwardEntry findBestConnectionRoute(string ipComputer, string ipDevice)
        {
            IPForwardEntry result = null;
            bool bComputerAuto = isAutoConfigAddress(ipComputer);
            bool bDeviceAuto = isAutoConfigAddress(ipDevice);

            if (bComputerAuto && !bDeviceAuto)
            {
                result = new IPForwardEntry("0.0.0.0", ipComputer, "0.0.0.0");
            }
            else if (!bComputerAuto && bDeviceAuto)
            {
                //If computer is assigned address is 169.x.x.x and device manual (in 169 road block)
                result = new IPForwardEntry("169.254.0.0", ipComputer, "255.255.0.0");
            }
            return result;
        }

        private static bool isValidIPv4(string ip)
        {
            IPAddress parsed;
            return IPAddress.TryParse(ip, out parsed) && parsed.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork;
        }

        private bool runRouteCommand(string command, string ipDest, string ipMask, string ipNextHop)
        {
            // Stays -1 unless the process exits normally, so an exception or a hung process counts
            // as failure.
            int exitCode = -1;
            if (!AppSettings.AddConnectionRoutes)
            {
                return false;
            }
            // Validation happens before anything is formatted into the shell command.
            if ((command != "add" && command != "delete") || !isValidIPv4(ipDest) || !isValidIPv4(ipMask) || !isValidIPv4(ipNextHop))
            {
                LogFile.writeLine("RouteCommand: invalid arguments");
                return false;
            }
            try
            {
                System.Diagnostics.Process routeProcess = new System.Diagnostics.Process();
                routeProcess.StartInfo.FileName = "cmd.exe";
                string sArgument = String.Format("/C route {3} {0} mask {1} {2}", ipDest, ipMask, ipNextHop, command);
                LogFile.writeLine("StartInfo.Arguments'" + sArgument + "'");
                System.Console.WriteLine("StartInfo.Arguments'" + sArgument + "'");
                routeProcess.StartInfo.Arguments = sArgument;
                routeProcess.StartInfo.UseShellExecute = false;
                routeProcess.StartInfo.CreateNoWindow = true;
                routeProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                routeProcess.Start();
                // Blocks the calling thread until route finishes.
                routeProcess.WaitForExit();
                if (!routeProcess.HasExited)
                {
                    LogFile.writeLine(String.Format("RouteCommand: did not exit"));
                    if (routeProcess.Responding)
                    {
                        routeProcess.CloseMainWindow();
                    }
                    else
                    {
                        routeProcess.Kill();
                    }
                }
                else
                {
                    exitCode = routeProcess.ExitCode;
                    LogFile.writeLine(String.Format("Process exit code={0}", exitCode));
                }
            }
            catch (Exception ex)
            {
                LogFile.writeLine(String.Format("Error in RouteCommand= {0}", ex.Message));
            }
            return exitCode == 0;
        }

        /// <summary>
        /// Remove all routes entered this way.
        /// </summary>
        public void CleanUpRoutes()
        {
            // Each recorded route is deleted whatever the result, and then the list is emptied, so
            // failed deletions are not retried.
            foreach (IPForwardEntry route in m_ipRoutesAdded)
            {
                RemoveRoute(route);
            }
            m_ipRoutesAdded.Clear();
        }
    }
}
