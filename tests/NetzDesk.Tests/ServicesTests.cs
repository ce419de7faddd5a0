/*
 * The start's settings file and NetzDesk.Services: adapter statistics, the connection table and
 * its limit, and the data unit that their texts follow.
 */
using System.Linq;
using System.Text.RegularExpressions;
using NetzDesk.Services;
using Xunit;

namespace NetzDesk.Tests;

public class ServicesTests
{
    [Fact]
    public void SettingsWrittenAreReadBackByANewManager()
    {
        var writer = new SettingsManager();
        writer.SetUpdateInterval(750);
        writer.SetThemePreference("Dark");

        var reader = new SettingsManager();
        Assert.Equal(750, reader.GetUpdateInterval());
        Assert.Equal("Dark", reader.GetThemePreference());
    }

    [Fact]
    public void LoopbackRatesRiseWithTrafficBetweenTwoCalls()
    {
        NetworkService.Instance.GetInterfaceStats();
        using var link = new LoopbackLink();
        link.Send(1_000_000);

        var loopback = NetworkService.Instance.GetInterfaceStats().Single(s => s.IPAddress == "127.0.0.1");
        Assert.False(string.IsNullOrEmpty(loopback.Name));
        Assert.False(string.IsNullOrEmpty(loopback.Status));
        Assert.True(loopback.RawRxRate > 0 && loopback.RawTxRate > 0);
        Assert.EndsWith("/s", loopback.RxRate);
    }

    [Fact]
    public void RateAndTotalTextsFollowTheDataUnit()
    {
        var settings = SettingsManager.Instance;
        NetworkInterfaceStat Loopback() => NetworkService.Instance.GetInterfaceStats().Single(s => s.IPAddress == "127.0.0.1");
        try
        {
            settings.SetDataUnitPreference("KB");
            var kb = Loopback();
            Assert.Matches(@"^\d+\.\d KB$", kb.RxTotal);
            Assert.Matches(@"^\d+\.\d KB/s$", kb.TxRate);

            settings.SetDataUnitPreference("MB");
            Assert.Matches(@"^\d+\.\d MB$", Loopback().TxTotal);

            settings.SetDataUnitPreference("Auto");
            var auto = Regex.Match(Loopback().RxTotal, @"^(\d+\.\d) (B|KB|MB|GB|TB)$");
            Assert.True(auto.Success);
            Assert.True(double.Parse(auto.Groups[1].Value) < 1024);
        }
        finally
        {
            settings.SetDataUnitPreference("Auto");
        }
    }

    [Fact]
    public void ConnectionLimitTakesTheFirstRowsAndZeroTakesAll()
    {
        var links = Enumerable.Range(0, 4).Select(_ => new LoopbackLink()).ToList();
        try
        {
            var all = NetworkService.Instance.GetActiveConnections();
            Assert.Contains(all, c => c.Protocol == "TCP" && c.LocalAddress == $"127.0.0.1:{links[0].Port}" && c.State == "Established");
            Assert.All(all, c => Assert.NotNull(c.ProcessName));
            Assert.True(NetworkService.Instance.GetActiveConnections(0).Count > 6);
            Assert.Equal(6, NetworkService.Instance.GetActiveConnections(6).Count);
        }
        finally
        {
            links.ForEach(l => l.Dispose());
        }
    }
}
