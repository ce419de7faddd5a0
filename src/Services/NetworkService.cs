/*
 * Reads the machine's network state for the dashboard, connections and topology pages. Each call
 * of GetInterfaceStats gives one NetworkInterfaceStat per adapter, its rates taken from the byte
 * counters since this service's previous call for the same adapter, its rates and totals written
 * in the data unit chosen on the settings page. GetActiveConnections lists the IPv4 TCP
 * connections and UDP listeners with their owning process; on Windows the IP Helper API gives the
 * owning PID, which the .NET types lack, and elsewhere those types give the list without it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace NetzDesk.Services;

public class NetworkService
{
    private static NetworkService? _instance;
    public static NetworkService Instance => _instance ??= new NetworkService();

    /// <summary>
    /// Byte counters and time of the previous call, by adapter id.
    /// </summary>
    private readonly Dictionary<string, (long Rx, long Tx, DateTime Time)> _previous = new();

    public List<NetworkInterfaceStat> GetInterfaceStats()
    {
        string unit = SettingsManager.Instance.GetDataUnitPreference();
        var stats = new List<NetworkInterfaceStat>();
        foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            var counters = nic.GetIPStatistics();
            long rx = counters.BytesReceived, tx = counters.BytesSent;
            var now = DateTime.UtcNow;
            double rxRate = 0, txRate = 0;
            if (_previous.TryGetValue(nic.Id, out var previous) && now > previous.Time)
            {
                double seconds = (now - previous.Time).TotalSeconds;
                rxRate = Math.Max(0, rx - previous.Rx) / seconds;
                txRate = Math.Max(0, tx - previous.Tx) / seconds;
            }
            _previous[nic.Id] = (rx, tx, now);

            var ipv4 = nic.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            stats.Add(new NetworkInterfaceStat
            {
                Name = nic.Name,
                Status = nic.OperationalStatus.ToString().ToUpperInvariant(),
                IPAddress = ipv4?.Address.ToString() ?? "-",
                RawRxRate = rxRate,
                RawTxRate = txRate,
                RxRate = FormatBytes(rxRate, unit) + "/s",
                TxRate = FormatBytes(txRate, unit) + "/s",
                RxTotal = FormatBytes(rx, unit),
                TxTotal = FormatBytes(tx, unit)
            });
        }
        return stats;
    }

    /// <summary>
    /// A limit of 0 or less gives every connection, 6 the first six.
    /// </summary>
    public List<NetworkConnection> GetActiveConnections(int limit = 0)
    {
        var connections = OperatingSystem.IsWindows() ? ReadOwnedConnections() : ReadConnections();
        return limit > 0 ? connections.Take(limit).ToList() : connections;
    }

    /// <summary>
    /// "Auto" divides by 1024 until below 1024, as the dashboard does; "KB" and "MB" keep that unit.
    /// </summary>
    private static string FormatBytes(double bytes, string unit)
    {
        string[] suffix = { "B", "KB", "MB", "GB", "TB" };
        int i = 0;
        int fixedIndex = Array.IndexOf(suffix, unit);
        while ((fixedIndex > 0 ? i < fixedIndex : bytes >= 1024) && i < suffix.Length - 1)
        {
            bytes /= 1024;
            i++;
        }
        return $"{bytes:0.0} {suffix[i]}";
    }

    private static List<NetworkConnection> ReadConnections()
    {
        var properties = IPGlobalProperties.GetIPGlobalProperties();
        var connections = properties.GetActiveTcpConnections()
            .Where(c => c.LocalEndPoint.AddressFamily == AddressFamily.InterNetwork)
            .Select(c => new NetworkConnection { Protocol = "TCP", LocalAddress = c.LocalEndPoint.ToString(), RemoteAddress = c.RemoteEndPoint.ToString(), State = c.State.ToString() })
            .ToList();
        connections.AddRange(properties.GetActiveUdpListeners()
            .Where(l => l.AddressFamily == AddressFamily.InterNetwork)
            .Select(l => new NetworkConnection { Protocol = "UDP", LocalAddress = l.ToString(), RemoteAddress = "*:*", State = "-" }));
        return connections;
    }

    private const int AfInet = 2;
    private const int TcpTableOwnerPidAll = 5;
    private const int UdpTableOwnerPid = 1;

    [StructLayout(LayoutKind.Sequential)]
    private struct MibTcpRowOwnerPid { public uint State, LocalAddr, LocalPort, RemoteAddr, RemotePort, OwningPid; }

    [StructLayout(LayoutKind.Sequential)]
    private struct MibUdpRowOwnerPid { public uint LocalAddr, LocalPort, OwningPid; }

    private delegate uint TableQuery(IntPtr table, ref int size, bool order, int addressFamily, int tableClass, uint reserved);

    [DllImport("iphlpapi.dll")]
    private static extern uint GetExtendedTcpTable(IntPtr table, ref int size, bool order, int addressFamily, int tableClass, uint reserved);

    [DllImport("iphlpapi.dll")]
    private static extern uint GetExtendedUdpTable(IntPtr table, ref int size, bool order, int addressFamily, int tableClass, uint reserved);

    private static List<NetworkConnection> ReadOwnedConnections()
    {
        var names = new Dictionary<int, string>();
        var connections = new List<NetworkConnection>();
        foreach (var row in ReadTable<MibTcpRowOwnerPid>(GetExtendedTcpTable, TcpTableOwnerPidAll))
        {
            connections.Add(new NetworkConnection
            {
                Protocol = "TCP",
                LocalAddress = Endpoint(row.LocalAddr, row.LocalPort),
                RemoteAddress = Endpoint(row.RemoteAddr, row.RemotePort),
                // MIB_TCP_STATE counts 1 to 12 in the order of TcpState.
                State = ((TcpState)row.State).ToString(),
                PID = (int)row.OwningPid,
                ProcessName = ProcessName((int)row.OwningPid, names)
            });
        }
        foreach (var row in ReadTable<MibUdpRowOwnerPid>(GetExtendedUdpTable, UdpTableOwnerPid))
        {
            connections.Add(new NetworkConnection
            {
                Protocol = "UDP",
                LocalAddress = Endpoint(row.LocalAddr, row.LocalPort),
                RemoteAddress = "*:*",
                State = "-",
                PID = (int)row.OwningPid,
                ProcessName = ProcessName((int)row.OwningPid, names)
            });
        }
        return connections;
    }

    /// <summary>
    /// Asks once for the size, then for the table: a DWORD count followed by the rows.
    /// </summary>
    private static T[] ReadTable<T>(TableQuery query, int tableClass) where T : struct
    {
        int size = 0;
        query(IntPtr.Zero, ref size, true, AfInet, tableClass, 0);
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            if (query(buffer, ref size, true, AfInet, tableClass, 0) != 0) return Array.Empty<T>();
            int count = Marshal.ReadInt32(buffer);
            int rowSize = Marshal.SizeOf<T>();
            var rows = new T[count];
            for (int i = 0; i < count; i++) rows[i] = Marshal.PtrToStructure<T>(buffer + 4 + i * rowSize);
            return rows;
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }

    /// <summary>
    /// The address is in network byte order as IPAddress takes it; the port sits big-endian in the
    /// low two bytes.
    /// </summary>
    private static string Endpoint(uint address, uint port) => $"{new IPAddress(address)}:{((port & 0xFF) << 8) | ((port >> 8) & 0xFF)}";

    private static string ProcessName(int pid, Dictionary<int, string> names)
    {
        if (!names.TryGetValue(pid, out var name))
        {
            try { name = Process.GetProcessById(pid).ProcessName; }
            catch { name = "Unbekannt"; }
            names[pid] = name;
        }
        return name;
    }
}

public class NetworkInterfaceStat
{
    public string Name { get; set; } = "";
    /// <summary>
    /// The operational status in capitals; callers compare it with exactly "UP".
    /// </summary>
    public string Status { get; set; } = "";
    /// <summary>
    /// The adapter's first IPv4 address, "-" when it has none.
    /// </summary>
    public string IPAddress { get; set; } = "-";
    public string RxRate { get; set; } = "";
    public string TxRate { get; set; } = "";
    public string RxTotal { get; set; } = "";
    public string TxTotal { get; set; } = "";
    public double RawRxRate { get; set; }
    public double RawTxRate { get; set; }
    public string StatusColor { get; set; } = "Gray";
}

public class NetworkConnection
{
    public string Protocol { get; set; } = "";
    public string LocalAddress { get; set; } = "";
    public string RemoteAddress { get; set; } = "";
    public string State { get; set; } = "";
    public int PID { get; set; }
    public string ProcessName { get; set; } = "";
    public string StateColor => State switch
    {
        "Established" => "YellowGreen",
        "Listen" => "DeepSkyBlue",
        "TimeWait" or "CloseWait" or "FinWait1" or "FinWait2" or "LastAck" or "Closing" => "Orange",
        _ => "Gray"
    };
}
