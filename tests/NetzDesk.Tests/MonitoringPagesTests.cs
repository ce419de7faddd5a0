/*
 * The live pages: dashboard, connections, packets and topology, run on pages made without WinUI.
 */
using System.Collections.Generic;
using System.Linq;
using NetzDesk.Services;
using Xunit;
using static NetzDesk.Tests.TestSupport;

namespace NetzDesk.Tests;

public class MonitoringPagesTests
{
    [Fact]
    public void DashboardUpdateFillsAdaptersTopConnectionsAndBars()
    {
        var links = Enumerable.Range(0, 4).Select(_ => new LoopbackLink()).ToList();
        try
        {
            var page = Page<DashboardPage>();
            Call(page, "UpdateData");

            Assert.Contains(page.Interfaces, i => i.IPAddress == "127.0.0.1");
            Assert.All(page.Interfaces, i => Assert.Equal(i.Status == "UP" ? "YellowGreen" : "Gray", i.StatusColor));
            Assert.Equal(6, page.TopConnections.Count);
            Assert.Single(page.RxHistory);
        }
        finally
        {
            links.ForEach(l => l.Dispose());
        }
    }

    [Fact]
    public void DashboardBarsScaleToThePeakAndKeepTheNewestSamples()
    {
        var page = Page<DashboardPage>();
        SetField(page, "_maxHistoryPoints", 3);
        foreach (double rate in new double[] { 500, 2000, 0, 1000 }) Call(page, "UpdateSparklines", rate, rate / 2);

        Assert.Equal(new[] { 120.0, 2, 60 }, page.RxHistory.Select(p => p.Height));
        Assert.Equal(new[] { 120.0, 2, 60 }, page.TxHistory.Select(p => p.Height));
        Assert.Equal("1000.0 B/s", page.RxHistory[2].TooltipText);
        Assert.Equal("1000.0 B/s", page.CurrentRxRate);
        Assert.Equal("500.0 B/s", page.CurrentTxRate);
    }

    [Fact]
    public void DashboardFormatBytesScalesBy1024UpToTerabytes()
    {
        var page = Page<DashboardPage>();
        Assert.Equal("1.5 KB", Call(page, "FormatBytes", 1536.0));
        Assert.Equal("0.0 B", Call(page, "FormatBytes", -5.0));
        Assert.Equal("2048.0 TB", Call(page, "FormatBytes", 2048 * 1099511627776.0));
    }

    [Fact]
    public void ConnectionsLoadTheTableAndFilterItByPort()
    {
        using var link = new LoopbackLink();
        var page = Page<ConnectionsPage>();
        Call(page, "LoadData");
        Assert.Contains(page.FilteredConnections, c => c.LocalAddress == $"127.0.0.1:{link.Port}");

        SetField(page, "_currentFilter", $":{link.Port}");
        Call(page, "ApplyFilter");
        Assert.True(page.FilteredConnections.Count >= 2);
        Assert.All(page.FilteredConnections, c => Assert.Contains($":{link.Port}", c.LocalAddress + c.RemoteAddress));
    }

    [Fact]
    public void ConnectionsFilterIgnoresCaseOfProcessAndStateAndTrimsRows()
    {
        var page = Page<ConnectionsPage>();
        SetField(page, "_allConnections", new List<NetworkConnection>
        {
            new() { ProcessName = "Chrome", LocalAddress = "10.0.0.5:50000", RemoteAddress = "192.0.2.4:443", State = "Established", PID = 4430 },
            new() { ProcessName = "svchost", LocalAddress = "0.0.0.0:135", RemoteAddress = "0.0.0.0:0", State = "Listen", PID = 900 }
        });

        Call(page, "ApplyFilter");
        Assert.Equal(2, page.FilteredConnections.Count);
        SetField(page, "_currentFilter", "LISTEN");
        Call(page, "ApplyFilter");
        Assert.Equal("svchost", Assert.Single(page.FilteredConnections).ProcessName);
        SetField(page, "_currentFilter", "chrome");
        Call(page, "ApplyFilter");
        Assert.Equal(4430, Assert.Single(page.FilteredConnections).PID);
    }

    [Fact]
    public void PacketBatchesArriveAndPauseHoldsThem()
    {
        var page = Page<PacketsPage>();
        Call(page, "AddSimulatedPacketBatch");
        int count = page.FilteredPackets.Count;
        Assert.InRange(count, 5, 15);

        SetField(page, "_isPaused", true);
        Call(page, "AddSimulatedPacketBatch");
        Assert.Equal(count, GetField<List<PacketLog>>(page, "_allPackets").Count);
    }

    [Fact]
    public void PacketFilterMatchesProtocolIgnoringCaseAndShowsAtMostHundred()
    {
        var page = Page<PacketsPage>();
        var all = GetField<List<PacketLog>>(page, "_allPackets");
        for (int i = 0; i < 150; i++)
            all.Add(new PacketLog { Protocol = i % 2 == 0 ? "TLSv1.3" : "UDP", Source = "192.168.0.10", Destination = "1.1.1.1", Info = "Application Data" });

        Call(page, "SyncUI");
        Assert.Equal(100, page.FilteredPackets.Count);
        SetField(page, "_userFilter", "tls");
        Call(page, "SyncUI");
        Assert.Equal(75, page.FilteredPackets.Count);
        Assert.All(page.FilteredPackets, p => Assert.Equal("TLSv1.3", p.Protocol));
    }

    [Fact]
    public void TopologyShowsEachAdapterWithItsConnections()
    {
        using var link = new LoopbackLink();
        var page = Page<TopologyPage>();
        Call(page, "UpdateTopologyData");

        var loopback = Assert.Single(page.Interfaces, i => i.IP == "127.0.0.1");
        Assert.NotEmpty(loopback.Remotes);
        Assert.All(loopback.Remotes, r => Assert.StartsWith("127.0.0.1:", r.IP));
        Assert.StartsWith($"{page.Interfaces.Count} / ", page.StatsNodes);
    }

    [Fact]
    public void TopologyRemotesGetAPlaceholderOnlyOnAnActiveAddressedNode()
    {
        var node = new TopologyInterfaceNode { Name = "eth0", IP = "10.0.0.2" };
        node.UpdateRemotes(new List<TopologyRemoteNode> { new() { IP = "192.0.2.4:443" } });
        Assert.Equal("192.0.2.4:443", Assert.Single(node.Remotes).IP);

        node.UpdateRemotes(new List<TopologyRemoteNode>());
        Assert.Equal("Keine aktiven Verbindungen", Assert.Single(node.Remotes).IP);

        node.IP = "-";
        node.UpdateRemotes(new List<TopologyRemoteNode>());
        Assert.Empty(node.Remotes);

        node.IP = "10.0.0.2";
        node.NameColor = "Gray";
        node.UpdateRemotes(new List<TopologyRemoteNode>());
        Assert.Empty(node.Remotes);
    }
}
