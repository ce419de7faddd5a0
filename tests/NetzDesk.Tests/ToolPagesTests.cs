/*
 * The tool pages: subnet calculator, trace hop figures, Wake-on-LAN and MAC address forms, the
 * built-in vendor table, and the speed test's redirects.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static NetzDesk.Tests.TestSupport;

namespace NetzDesk.Tests;

public class ToolPagesTests
{
    [Fact]
    public void SubnetOfAnAddressAndPrefix()
    {
        var page = Page<SubnetCalcPage>();
        page.IpAddress = "192.168.1.10";
        page.SelectedCidr = "/24";
        Call(page, "CalculateSubnet");

        Assert.Equal(("192.168.1.0", "192.168.1.255", "192.168.1.1", "192.168.1.254"), (page.NetworkAddress, page.BroadcastAddress, page.FirstHost, page.LastHost));
        Assert.Equal(("255.255.255.0", "0.0.0.255", "254"), (page.SubnetMask, page.WildcardMask, page.UsableHosts));
        Assert.Equal("11000000.10101000.00000001.00001010", page.BinaryIp);
    }

    [Fact]
    public void SubnetEdgePrefixesAndUnparsableInput()
    {
        var page = Page<SubnetCalcPage>();
        page.IpAddress = "10.0.0.7";
        page.SelectedCidr = "/31";
        Call(page, "CalculateSubnet");
        Assert.Equal(("10.0.0.6", "10.0.0.7", "2"), (page.FirstHost, page.LastHost, page.UsableHosts));

        page.SelectedCidr = "/32";
        Call(page, "CalculateSubnet");
        Assert.Equal(("10.0.0.7", "10.0.0.7", "1"), (page.FirstHost, page.LastHost, page.UsableHosts));

        page.SelectedCidr = "/0";
        Call(page, "CalculateSubnet");
        Assert.Equal(("0.0.0.0", "4,294,967,294"), (page.SubnetMask, page.UsableHosts));

        page.IpAddress = "300.1.1.1";
        Call(page, "CalculateSubnet");
        Assert.Equal(("-", "-", "-"), (page.NetworkAddress, page.SubnetMask, page.BinaryIp));
    }

    [Fact]
    public void TraceHopFiguresFromRepliesAndLosses()
    {
        var hop = new MtrHop { HopNumber = 1 };
        Assert.Equal(("-", "0%", "YellowGreen"), (hop.LastStr, hop.LossString, hop.LossColor));

        hop.RegisterSuccess(20);
        hop.RegisterSuccess(27);
        hop.RegisterFail();
        Assert.Equal((3, 2), (hop.Sent, hop.Received));
        Assert.Equal(("20 ms", "27 ms", "27 ms", "7 ms", "23.5 ms"), (hop.BestStr, hop.WorstStr, hop.LastStr, hop.JitterStr, hop.AvgStr));
        Assert.Equal(("34%", "Red"), (hop.LossString, hop.LossColor));

        for (int i = 0; i < 8; i++) hop.RegisterSuccess(20);
        Assert.Equal(("10%", "YellowGreen"), (hop.LossString, hop.LossColor));
    }

    [Fact]
    public void WakeOnLanReadsTheThreeMacFormsAndRejectsABadOne()
    {
        var page = Page<WolPage>();
        byte[] expected = { 0xAA, 0xBB, 0xCC, 0xDD, 0xEE, 0xFF };
        Assert.Equal(expected, Call(page, "ParseMacAddress", "AA:BB:CC:DD:EE:FF"));
        Assert.Equal(expected, Call(page, "ParseMacAddress", "aa-bb-cc-dd-ee-ff"));
        Assert.Equal(expected, Call(page, "ParseMacAddress", "AABBCCDDEEFF"));
        Assert.Null(Call(page, "ParseMacAddress", "AA:BB:CC:DD:EE:FG"));
    }

    [Fact]
    public async Task MacFormsArePairedAndTheBuiltInVendorTableAnswersWithoutNetwork()
    {
        var page = Page<MacPage>();
        Assert.Equal("00:15:5D:AA", Call(page, "FormatMacAddress", "0015.5dAA"));
        Assert.Equal("00:15:D", Call(page, "FormatMacAddress", "0015D"));

        Assert.Equal("Microsoft Corporation (Hyper-V)", await (Task<string>)Call(page, "ResolveMacVendorAsync", "00-15-5d-01-02-03")!);
        Assert.Equal("", await (Task<string>)Call(page, "ResolveMacVendorAsync", "00:15")!);
    }

    private sealed class RedirectingHandler : HttpMessageHandler
    {
        public readonly List<string> Requests = new();
        public Func<Uri, HttpResponseMessage> Answer = _ => new HttpResponseMessage(HttpStatusCode.OK);

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests.Add(request.RequestUri!.AbsoluteUri);
            var response = Answer(request.RequestUri);
            response.RequestMessage = request;
            return Task.FromResult(response);
        }
    }

    [Fact]
    public async Task SpeedTestFollowsRelativeRedirectsUpToFive()
    {
        var page = Page<SpeedtestPage>();
        var handler = new RedirectingHandler();
        handler.Answer = uri => uri.AbsolutePath.StartsWith("/files/")
            ? new HttpResponseMessage(HttpStatusCode.Found) { Headers = { Location = new Uri("../mirror/100MB.bin", UriKind.Relative) } }
            : new HttpResponseMessage(HttpStatusCode.OK);
        using var client = new HttpClient(handler);

        var response = await (Task<HttpResponseMessage>)Call(page, "GetResponseWithRedirectsAsync", client, "http://speed.test/files/100MB.bin", CancellationToken.None)!;
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal(new[] { "http://speed.test/files/100MB.bin", "http://speed.test/mirror/100MB.bin" }, handler.Requests);

        handler.Requests.Clear();
        handler.Answer = _ => new HttpResponseMessage(HttpStatusCode.Found) { Headers = { Location = new Uri("/again", UriKind.Relative) } };
        response = await (Task<HttpResponseMessage>)Call(page, "GetResponseWithRedirectsAsync", client, "http://speed.test/loop", CancellationToken.None)!;
        Assert.Equal(5, handler.Requests.Count);
    }
}
