/*
 * The lookup pages: SPF and DMARC checks, zone records and the reverse-IP answers, and the e-mail
 * header verdicts and relay hops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;
using static NetzDesk.Tests.TestSupport;

namespace NetzDesk.Tests;

public class LookupPagesTests
{
    [Fact]
    public void SpfRecordBecomesTagRowsAndPassingBadges()
    {
        var page = Page<SmtpPage>();
        Call(page, "ParseSpf", new List<string> { "v=spf1 include:_spf.example.com ip4:192.0.2.0/24 ~all" });

        Assert.Equal(new[] { "v", "include", "ip4", "all" }, page.SpfTags.Select(t => t.Type));
        var include = page.SpfTags[1];
        Assert.Equal(("+", "_spf.example.com", "Pass"), (include.Prefix, include.Value, include.Result));
        Assert.Equal(("", ""), (page.SpfTags[0].Prefix, page.SpfTags[0].Result));
        Assert.Equal(("~", "SoftFail", "Orange"), (page.SpfTags[3].Prefix, page.SpfTags[3].Result, page.SpfTags[3].ResultColor));
        Assert.All(page.SpfTests, t => Assert.Equal("YellowGreen", t.IconColor));
        Assert.Equal("Anzahl der DNS-Lookups ist OK (1/10).", page.SpfTests[3].ResultText);
    }

    [Fact]
    public void SpfWarnsOnDuplicatesAndPtrAndFailsPastTenLookups()
    {
        var page = Page<SmtpPage>();
        string record = "v=spf1 ptr " + string.Join(" ", Enumerable.Range(1, 10).Select(i => $"include:s{i}.example.com")) + " -all";
        Call(page, "ParseSpf", new List<string> { record, "v=spf1 -all" });

        Assert.Equal(new[] { "YellowGreen", "Orange", "Orange", "Red" }, page.SpfTests.Select(t => t.IconColor));
        Assert.Equal(("Fail", "Red"), (page.SpfTags[^1].Result, page.SpfTags[^1].ResultColor));
    }

    [Fact]
    public void DmarcRecordBecomesTagRowsAndPolicyBadges()
    {
        var page = Page<SmtpPage>();
        Call(page, "ParseDmarc", new List<string> { "v=DMARC1; p=Quarantine; rua=mailto:dmarc@example.com" });
        Assert.Equal(new[] { "Version", "Policy", "Receivers (Aggregate)" }, page.DmarcTags.Select(t => t.Name));
        Assert.Equal("Quarantine", page.DmarcTags[1].TagValue);
        Assert.Equal(3, page.DmarcTests.Count);
        Assert.All(page.DmarcTests, t => Assert.Equal("YellowGreen", t.IconColor));

        page.DmarcTests.Clear();
        Call(page, "ParseDmarc", new List<string> { "v=DMARC1; sp=none", "v=DMARC1; p=reject" });
        Assert.Equal(new[] { "YellowGreen", "Red", "Orange", "Orange" }, page.DmarcTests.Select(t => t.IconColor));
    }

    [Fact]
    public async Task SmtpLookupOfAnUnsafeDomainNameStartsNoPowerShell()
    {
        // A powershell.exe of this test's own answers every TXT query with one record.
        await WithPowerShell("#!/bin/sh\necho 'v=spf1 -all'\n", async () =>
        {
            var page = Page<SmtpPage>();
            Assert.Equal(new[] { "v=spf1 -all" }, await (Task<List<string>>)Call(page, "FetchTxtRecordsAsync", "_dmarc.example.com")!);
            Assert.Empty(await (Task<List<string>>)Call(page, "FetchTxtRecordsAsync", "example.com; Remove-Item C:\\x")!);
        });
    }

    [Fact]
    public void ZoneOutputBecomesSortedRecordsWithClickableSubdomains()
    {
        var page = Page<ZoneLookupPage>();
        Call(page, "ParseZoneOutput", string.Join("\r\n",
            "MX~example.org.~3600~[Pref: 10] mail.example.org",
            "1~www.example.org~300~192.0.2.10",
            "A~www.example.org.~300~192.0.2.10",
            "SOA~example.org~3600~Primary: ns1.example.org",
            "no tilde here",
            "A~~300~192.0.2.11"), "example.org");

        Assert.Equal(new[] { "SOA", "A", "MX" }, page.ZoneRecords.Select(r => r.Type));
        Assert.Equal(new[] { false, true, false }, page.ZoneRecords.Select(r => r.IsClickable));
        Assert.Equal("example.org", page.ZoneRecords[2].Name);
        Assert.Equal(new[] { "Pink", "YellowGreen", "Orange" }, page.ZoneRecords.Select(r => r.TypeColor));
        Assert.Equal(new[] { "Transparent", "#05FFFFFF", "Transparent" }, page.ZoneRecords.Select(r => r.RowBackground));
    }

    [Fact]
    public void ReverseIpAnswersDeserialiseIntoTheValuesThePageShows()
    {
        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
        var geo = JsonSerializer.Deserialize<ReverseIpGeoData>("""
            {"status":"success","country":"Germany","regionName":"Bavaria","city":"Munich","zip":"80331","lat":48.137,"lon":11.575,
             "timezone":"Europe/Berlin","isp":"Example ISP","org":"","as":"AS64500 Example Net","query":"192.0.2.1"}
            """, options)!;
        Assert.Equal(("success", "Germany", "Bavaria", "Munich", "80331"), (geo.Status, geo.Country, geo.RegionName, geo.City, geo.Zip));
        Assert.Equal((48.137, 11.575), (geo.Lat, geo.Lon));
        Assert.Equal(("Europe/Berlin", "Example ISP", "", "AS64500 Example Net"), (geo.Timezone, geo.Isp, geo.Org, geo.As));

        var bgp = JsonSerializer.Deserialize<BgpViewResponse>("""
            {"status":"ok","data":{"ptr_record":"host.example.net","prefixes":[{"prefix":"192.0.2.0/24","asn":{"asn":64500,"name":"EXNET"}}]}}
            """, options)!;
        Assert.Equal(("host.example.net", "192.0.2.0/24", "EXNET"), (bgp.data!.ptr_record, bgp.data.prefixes![0].prefix, bgp.data.prefixes[0].asn!.name));
    }

    private static List<KeyValuePair<string, string>> Headers(params (string Name, string Value)[] headers) =>
        headers.Select(h => new KeyValuePair<string, string>(h.Name, h.Value)).ToList();

    [Fact]
    public void AuthenticationResultsGiveSpfDkimAndDmarcVerdicts()
    {
        var page = Page<EmailHeaderPage>();
        Call(page, "ParseSecurity", Headers(("Authentication-Results", "mx.example.com; spf=pass smtp.mailfrom=a@example.org; dkim=fail header.d=example.org; dmarc=bestguesspass")));

        Assert.Equal(("PASS", "#2e7d32"), (page.SpfResult, page.SpfBgColor));
        Assert.Equal(("FAIL", "#c62828"), (page.DkimResult, page.DkimBgColor));
        Assert.Equal(("BESTGUESSPASS", "Gray"), (page.DmarcResult, page.DmarcBgColor));
        Assert.Equal("SPF Prüfung lieferte das Ergebnis: PASS", page.SpfDetails);
    }

    [Fact]
    public void MissingAuthenticationResultsFallBackToReceivedSpf()
    {
        var page = Page<EmailHeaderPage>();
        Call(page, "ParseSecurity", Headers(("Received-SPF", "SoftFail (domain of a@example.org does not designate 192.0.2.1)")));

        Assert.Equal(("SOFTFAIL", "#f57c00"), (page.SpfResult, page.SpfBgColor));
        Assert.StartsWith("SPF (aus Received-SPF)", page.SpfDetails);
        Assert.Equal(("NONE", "Kein Eintrag gefunden."), (page.DkimResult, page.DkimDetails));
    }

    [Fact]
    public void ReceivedHeadersBecomeHopsInDeliveryOrderWithDelays()
    {
        var page = Page<EmailHeaderPage>();
        Call(page, "ParseHops", Headers(
            ("Received", "from c.example by d.example with ESMTP id 3; Mon, 01 Jan 2024 10:00:15 +0000"),
            ("Received", "garbage without a time"),
            ("Received", "from b.example by c.example with ESMTP id 2; Mon, 01 Jan 2024 10:00:12 +0000"),
            ("Received", "from a.example (helo) by b.example with SMTP id 1; Mon, 01 Jan 2024 10:00:00 +0000 (UTC)")));

        Assert.Equal(new[] { 1, 2, 3, 4 }, page.Hops.Select(h => h.HopNumber));
        Assert.Equal(("a.example (helo)", "b.example", "*"), (page.Hops[0].FromHost, page.Hops[0].ByHost, page.Hops[0].DelayStr));
        Assert.Equal(("12 Sek.", "Orange"), (page.Hops[1].DelayStr, page.Hops[1].DelayColor));
        Assert.Equal("Unbekanntes Format", page.Hops[2].FromHost);
        Assert.Equal(("3 Sek.", "YellowGreen"), (page.Hops[3].DelayStr, page.Hops[3].DelayColor));
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Collapsed, page.IsHopsEmpty);
    }
}
