/*
 * The ARP, DHCP, DNS and AD diagnostics pages: the answers of the Windows tools and of the network
 * as the pages read them, written here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using static NetzDesk.Tests.TestSupport;

namespace NetzDesk.Tests;

public class NewPagesTests
{
    [Fact]
    public void ArpAnswerOfOneOrSeveralEntriesBecomesColouredStripedRows()
    {
        var page = Page<ArpPage>();
        Assert.Equal(1, Call(page, "FillArpEntries", """{"IPAddress":"192.168.0.1","LinkLayerAddress":"AA-BB-CC-DD-EE-FF","State":"Reachable","InterfaceAlias":"Ethernet"}"""));
        var row = Assert.Single(page.ArpEntries);
        Assert.Equal(("192.168.0.1", "AA-BB-CC-DD-EE-FF", "Reachable", "YellowGreen", "Ethernet"), (row.IpAddress, row.MacAddress, row.State, row.StateColor, row.InterfaceAlias));

        Call(page, "FillArpEntries", """[{"IPAddress":"192.168.0.2","State":"Stale"},{"IPAddress":"192.168.0.3","State":"Permanent"},{"IPAddress":"192.168.0.4","State":"Unreachable"}]""");
        Assert.Equal(new[] { "192.168.0.2", "192.168.0.3", "192.168.0.4" }, page.ArpEntries.Select(e => e.IpAddress));
        Assert.Equal(new[] { "Orange", "DeepSkyBlue", "Red" }, page.ArpEntries.Select(e => e.StateColor));
        Assert.Equal(new[] { "Transparent", "#05FFFFFF", "Transparent" }, page.ArpEntries.Select(e => e.RowBackground));

        Assert.Equal(0, Call(page, "FillArpEntries", ""));
    }

    [Fact]
    public void DhcpLeasesShowServerAndTimesOnlyForDhcpAdapters()
    {
        var page = Page<DhcpPage>();
        Call(page, "FillLocalLeases", """
            [{"Description":"LAN","MACAddress":"AA:BB:CC:DD:EE:FF","IPAddress":["fe80::1","192.168.1.20"],"DHCPEnabled":true,"DHCPServer":"192.168.1.1","DHCPLeaseObtained":"01.01.2026 08:00","DHCPLeaseExpires":"02.01.2026 08:00"},
             {"Description":"VPN","MACAddress":"00:11:22:33:44:55","IPAddress":["10.8.0.2"],"DHCPEnabled":false,"DHCPServer":"10.8.0.1"}]
            """);
        var dhcp = page.LocalLeases[0];
        Assert.Equal(("DHCP", "YellowGreen", "192.168.1.20", "192.168.1.1", "02.01.2026 08:00"), (dhcp.Type, dhcp.TypeColor, dhcp.IP, dhcp.Server, dhcp.Expires));
        var fixedAddress = page.LocalLeases[1];
        Assert.Equal(("Static", "10.8.0.2", null), (fixedAddress.Type, fixedAddress.IP, fixedAddress.Server));
    }

    [Fact]
    public void DhcpDiscoverIsABroadcastBootpRequestWithThisMac()
    {
        byte[] mac = { 0xAA, 0xBB, 0xCC, 0xDD, 0xEE, 0xFF };
        var packet = (byte[])Call(typeof(DhcpPage), "BuildDiscover", mac, 0x12345678u)!;

        Assert.Equal(new byte[] { 1, 1, 6, 0, 0x12, 0x34, 0x56, 0x78, 0, 0, 0x80, 0 }, packet[..12]);
        Assert.Equal(mac, packet[28..34]);
        Assert.Equal(new byte[] { 99, 130, 83, 99, 53, 1, 1 }, packet[236..243]);
        Assert.Equal(255, packet[^1]);
    }

    private static byte[] Offer(uint xid, params byte[][] options)
    {
        var packet = new byte[240];
        packet[0] = 2;
        BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)xid)).CopyTo(packet, 4);
        new byte[] { 192, 168, 1, 50 }.CopyTo(packet, 16);
        new byte[] { 99, 130, 83, 99 }.CopyTo(packet, 236);
        return packet.Concat(options.SelectMany(o => o)).Append((byte)255).ToArray();
    }

    [Fact]
    public void DhcpOfferOptionsBecomeTheOfferTextsAndBrokenPacketsAreIgnored()
    {
        var sender = IPAddress.Parse("192.168.1.254");
        byte[] type = { 53, 1, 2 }, mask = { 1, 4, 255, 255, 255, 0 }, router = { 3, 4, 192, 168, 1, 1 }, dns = { 6, 8, 192, 168, 1, 1, 1, 1, 1, 1 };
        byte[] lease = { 51, 4, 0, 1, 0x51, 0x80 }, domain = new byte[] { 15, 3 }.Concat(Encoding.ASCII.GetBytes("lan")).ToArray();
        var packet = Offer(7, type, new byte[] { 54, 4, 192, 168, 1, 2 }, mask, router, dns, lease, domain);

        var offer = (DhcpOfferItem)Call(typeof(DhcpPage), "ParseOffer", packet, sender, 7u)!;
        Assert.Equal(("192.168.1.2", "192.168.1.50", "255.255.255.0", "192.168.1.1", "192.168.1.1, 1.1.1.1", "24 Std.", "lan"),
            (offer.ServerIp, offer.OfferedIp, offer.Subnet, offer.Router, offer.Dns, offer.LeaseTimeStr, offer.DomainName));
        var withoutServerId = (DhcpOfferItem)Call(typeof(DhcpPage), "ParseOffer", Offer(7, type), sender, 7u)!;
        Assert.Equal("192.168.1.254", withoutServerId.ServerIp);

        Assert.Null(Call(typeof(DhcpPage), "ParseOffer", packet[..^3], sender, 7u));
        Assert.Null(Call(typeof(DhcpPage), "ParseOffer", packet, sender, 8u));
        Assert.Null(Call(typeof(DhcpPage), "ParseOffer", Offer(7, new byte[] { 53, 1, 5 }), sender, 7u));
    }

    [Fact]
    public async Task DnsPortCheckFindsAListenerOpenAndAClosedPortClosed()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int openPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        try
        {
            var open = await (Task<PortItem>)Call(typeof(DnsPage), "CheckPortAsync", IPAddress.Loopback, openPort, "Test", 1000)!;
            Assert.Equal(("Offen", "#2ecc71", $"{openPort}/TCP"), (open.Status, open.TextColor, open.PortText));
            var shut = await (Task<PortItem>)Call(typeof(DnsPage), "CheckPortAsync", IPAddress.Loopback, closedPort, "Test", 1000)!;
            Assert.Equal(("Geschlossen", "Gray"), (shut.Status, shut.TextColor));
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void DnsRecordLinesBecomeRowsWithoutBrokenLinesOrRepeats()
    {
        var page = Page<DnsPage>();
        Call(page, "ParseRecords", "A~192.0.2.10\r\nMX~10 mail.example.com\r\nA~192.0.2.10\r\nno separator\r\nTXT~v=spf1 -all ~x\r\nCNAME~\r\n");
        Assert.Equal(new[] { "A", "MX", "TXT" }, page.AdvancedRecords.Select(r => r.Type));
        Assert.Equal("v=spf1 -all ~x", page.AdvancedRecords[2].Value);
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Collapsed, page.IsAdvancedEmpty);

        Call(page, "ParseRecords", "");
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Visible, page.IsAdvancedEmpty);
    }

    [Fact]
    public async Task DnsRecordsScriptGivesTheValueOfEachRecord()
    {
        // PowerShell 7 (pwsh, which .ci/run installs) runs the page's script, with a
        // Resolve-DnsName of this test's own that answers each query with a record of every type.
        const string standIn = """
            function Resolve-DnsName($Name, $Type, $ErrorAction) {
                [pscustomobject]@{ Type = 'A'; IPAddress = '192.0.2.10' }
                [pscustomobject]@{ Type = 'AAAA'; IPAddress = '2001:db8::10' }
                [pscustomobject]@{ Type = 'CNAME'; NameHost = 'alias.example.com' }
                [pscustomobject]@{ Type = 'MX'; Preference = 10; NameExchange = 'mail.example.com' }
                [pscustomobject]@{ Type = 'NS'; NameHost = 'ns1.example.com' }
                [pscustomobject]@{ Type = 'TXT'; Strings = @('v=spf1 ', '-all') }
                [pscustomobject]@{ Type = 'SOA'; PrimaryServer = 'ns1.example.com'; NameAdministrator = 'admin.example.com' }
            }

            """;
        var page = Page<DnsPage>();
        var query = typeof(DnsPage).Assembly.GetType("NetzDesk.SystemQuery")!;
        await WithPowerShell("#!/bin/sh\nexec pwsh \"$@\"\n", async () => Call(page, "ParseRecords",
            await (Task<string>)Call(query, "RunPowerShellAsync", standIn + Call(typeof(DnsPage), "RecordsScript", "example.com"))!));

        Assert.Equal(new[] { "A 192.0.2.10", "AAAA 2001:db8::10", "CNAME alias.example.com", "MX 10 mail.example.com", "NS ns1.example.com",
            "TXT v=spf1 -all", "SOA ns1.example.com (admin.example.com)" }, page.AdvancedRecords.Select(r => r.Type + " " + r.Value));
    }

    [Fact]
    public void DcdiagPassedAndFailedLinesBecomeRows()
    {
        var page = Page<AdDiagnosePage>();
        Call(page, "ParseDcdiagOutput", """
            Directory Server Diagnosis
               Testing server: Default-First-Site-Name\DC01
                  Starting test: Connectivity
                     ......................... DC01 passed test Connectivity
                  Starting test: Replications
                     ......................... DC01 failed test Replications
               Running enterprise tests on : corp.example
                     ......................... corp.example passed test Intersite
            """);
        Assert.Equal(new[] { "Connectivity", "Replications", "Intersite" }, page.DcdiagResults.Select(r => r.TestName));
        var failed = page.DcdiagResults[1];
        Assert.Equal(("Fehlgeschlagen", "Red", "\uE711", "DC01"), (failed.Status, failed.StatusColor, failed.IconGlyph, failed.Details));
        Assert.Equal(("Bestanden", "YellowGreen", "corp.example"), (page.DcdiagResults[2].Status, page.DcdiagResults[2].StatusColor, page.DcdiagResults[2].Details));

        Call(page, "ParseDcdiagOutput", "Ldap search capability attribute search failed on server DC01");
        Assert.Equal("Orange", Assert.Single(page.DcdiagResults).StatusColor);
    }
}
