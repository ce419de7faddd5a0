#pragma warning disable 1591

namespace NetzDesk.NetzDesk_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object
            Activate_23_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::NetzDesk.Services.NetworkConnection>();
        }
        private object
            Activate_24_NetworkConnection()
        {
            return new global::NetzDesk.Services.NetworkConnection();
        }
        private object
            Activate_26_DashboardPage()
        {
            return new global::DashboardPage();
        }
        private object
            Activate_27_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::NetzDesk.Services.NetworkInterfaceStat>();
        }
        private object
            Activate_28_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::NetzDesk.Services.NetworkInterfaceStat>();
        }
        private object
            Activate_29_NetworkInterfaceStat()
        {
            return new global::NetzDesk.Services.NetworkInterfaceStat();
        }
        private object
            Activate_30_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::TrafficDataPoint>();
        }
        private object
            Activate_31_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::TrafficDataPoint>();
        }
        private object
            Activate_32_TrafficDataPoint()
        {
            return new global::TrafficDataPoint();
        }
        private object
            Activate_33_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::HeatmapDataPoint>();
        }
        private object
            Activate_34_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::HeatmapDataPoint>();
        }
        private object
            Activate_35_HeatmapDataPoint()
        {
            return new global::HeatmapDataPoint();
        }
        private object
            Activate_36_DhcpPage()
        {
            return new global::DhcpPage();
        }
        private object
            Activate_37_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::LocalDhcpLease>();
        }
        private object
            Activate_38_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::LocalDhcpLease>();
        }
        private object
            Activate_39_LocalDhcpLease()
        {
            return new global::LocalDhcpLease();
        }
        private object
            Activate_40_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DhcpOfferItem>();
        }
        private object
            Activate_41_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::DhcpOfferItem>();
        }
        private object
            Activate_42_DhcpOfferItem()
        {
            return new global::DhcpOfferItem();
        }
        private object
            Activate_43_WebView2()
        {
            return new global::Microsoft.UI.Xaml.Controls.WebView2();
        }
        private object
            Activate_49_DnsPage()
        {
            return new global::DnsPage();
        }
        private object
            Activate_50_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DnsRecordItem>();
        }
        private object
            Activate_51_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::DnsRecordItem>();
        }
        private object
            Activate_52_DnsRecordItem()
        {
            return new global::DnsRecordItem();
        }
        private object
            Activate_53_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::PortItem>();
        }
        private object
            Activate_54_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::PortItem>();
        }
        private object
            Activate_55_PortItem()
        {
            return new global::PortItem();
        }
        private object
            Activate_56_EmailHeaderPage()
        {
            return new global::EmailHeaderPage();
        }
        private object
            Activate_57_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::EmailHop>();
        }
        private object
            Activate_58_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::EmailHop>();
        }
        private object
            Activate_59_EmailHop()
        {
            return new global::EmailHop();
        }
        private object
            Activate_60_HostsPage()
        {
            return new global::HostsPage();
        }
        private object
            Activate_61_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::HostsEntryItem>();
        }
        private object
            Activate_62_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::HostsEntryItem>();
        }
        private object
            Activate_63_HostsEntryItem()
        {
            return new global::HostsEntryItem();
        }
        private object
            Activate_64_IcmpPage()
        {
            return new global::IcmpPage();
        }
        private object
            Activate_65_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::PingResultItem>();
        }
        private object
            Activate_66_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::PingResultItem>();
        }
        private object
            Activate_67_PingResultItem()
        {
            return new global::PingResultItem();
        }
        private object
            Activate_68_MacPage()
        {
            return new global::MacPage();
        }
        private object
            Activate_69_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::MacInterfaceItem>();
        }
        private object
            Activate_70_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::MacInterfaceItem>();
        }
        private object
            Activate_71_MacInterfaceItem()
        {
            return new global::MacInterfaceItem();
        }
        private object
            Activate_72_NavigationView()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationView();
        }
        private object
            Activate_88_NavigationViewTemplateSettings()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();
        }
        private object
            Activate_89_NavigationViewItem()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();
        }
        private object
            Activate_92_InfoBadge()
        {
            return new global::Microsoft.UI.Xaml.Controls.InfoBadge();
        }
        private object
            Activate_93_NavigationViewItemSeparator()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator();
        }
        private object
            Activate_94_NavigationViewItemHeader()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemHeader();
        }
        private object
            Activate_95_MainWindow()
        {
            return new global::MainWindow();
        }
        private object
            Activate_97_PacketsPage()
        {
            return new global::PacketsPage();
        }
        private object
            Activate_98_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::PacketLog>();
        }
        private object
            Activate_99_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::PacketLog>();
        }
        private object
            Activate_100_PacketLog()
        {
            return new global::PacketLog();
        }
        private object
            Activate_101_RadioButtons()
        {
            return new global::Microsoft.UI.Xaml.Controls.RadioButtons();
        }
        private object
            Activate_102_SettingsPage()
        {
            return new global::SettingsPage();
        }
        private object
            Activate_103_SmtpPage()
        {
            return new global::SmtpPage();
        }
        private object
            Activate_104_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::MxRecordItem>();
        }
        private object
            Activate_105_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::MxRecordItem>();
        }
        private object
            Activate_106_MxRecordItem()
        {
            return new global::MxRecordItem();
        }
        private object
            Activate_107_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::SpfTagItem>();
        }
        private object
            Activate_108_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::SpfTagItem>();
        }
        private object
            Activate_109_SpfTagItem()
        {
            return new global::SpfTagItem();
        }
        private object
            Activate_110_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::TestResultItem>();
        }
        private object
            Activate_111_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::TestResultItem>();
        }
        private object
            Activate_112_TestResultItem()
        {
            return new global::TestResultItem();
        }
        private object
            Activate_113_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DmarcTagItem>();
        }
        private object
            Activate_114_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::DmarcTagItem>();
        }
        private object
            Activate_115_DmarcTagItem()
        {
            return new global::DmarcTagItem();
        }
        private object
            Activate_116_ProgressBar()
        {
            return new global::Microsoft.UI.Xaml.Controls.ProgressBar();
        }
        private object
            Activate_119_SpeedtestPage()
        {
            return new global::SpeedtestPage();
        }
        private object
            Activate_120_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::System.String>();
        }
        private object
            Activate_121_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::System.String>();
        }
        private object
            Activate_122_SubnetCalcPage()
        {
            return new global::SubnetCalcPage();
        }
        private object
            Activate_123_TopologyPage()
        {
            return new global::TopologyPage();
        }
        private object
            Activate_124_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::TopologyInterfaceNode>();
        }
        private object
            Activate_125_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::TopologyInterfaceNode>();
        }
        private object
            Activate_126_TopologyInterfaceNode()
        {
            return new global::TopologyInterfaceNode();
        }
        private object
            Activate_127_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::TopologyRemoteNode>();
        }
        private object
            Activate_128_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::TopologyRemoteNode>();
        }
        private object
            Activate_129_TopologyRemoteNode()
        {
            return new global::TopologyRemoteNode();
        }
        private object
            Activate_130_TracePage()
        {
            return new global::TracePage();
        }
        private object
            Activate_131_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::MtrHop>();
        }
        private object
            Activate_132_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::MtrHop>();
        }
        private object
            Activate_133_MtrHop()
        {
            return new global::MtrHop();
        }
        private object
            Activate_135_WolPage()
        {
            return new global::WolPage();
        }
        private object
            Activate_136_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::WolLogEntry>();
        }
        private object
            Activate_137_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::WolLogEntry>();
        }
        private object
            Activate_138_WolLogEntry()
        {
            return new global::WolLogEntry();
        }
        private object
            Activate_139_ZoneLookupPage()
        {
            return new global::ZoneLookupPage();
        }
        private object
            Activate_140_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::ZoneRecordItem>();
        }
        private object
            Activate_141_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::ZoneRecordItem>();
        }
        private object
            Activate_142_ZoneRecordItem()
        {
            return new global::ZoneRecordItem();
        }
        private object
            Activate_143_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::ReverseIpDetailItem>();
        }
        private object
            Activate_144_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::ReverseIpDetailItem>();
        }
        private object
            Activate_145_ReverseIpDetailItem()
        {
            return new global::ReverseIpDetailItem();
        }
        private object
            Activate_146_TreeViewNode()
        {
            return new global::Microsoft.UI.Xaml.Controls.TreeViewNode();
        }
        private void StaticInitializer_0_XamlControlsResources()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources).TypeHandle);
        }
        private void StaticInitializer_4_ProgressRing()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing).TypeHandle);
        }
        private void StaticInitializer_7_ProgressRingTemplateSettings()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_9_AdDiagnosePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::AdDiagnosePage).TypeHandle);
        }
        private void StaticInitializer_13_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::DiagnosticResultItem>).TypeHandle);
        }
        private void StaticInitializer_14_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::DiagnosticResultItem>).TypeHandle);
        }
        private void StaticInitializer_15_DiagnosticResultItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DiagnosticResultItem).TypeHandle);
        }
        private void StaticInitializer_17_ArpPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ArpPage).TypeHandle);
        }
        private void StaticInitializer_18_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ArpEntryItem>).TypeHandle);
        }
        private void StaticInitializer_19_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::ArpEntryItem>).TypeHandle);
        }
        private void StaticInitializer_20_ArpEntryItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ArpEntryItem).TypeHandle);
        }
        private void StaticInitializer_21_ConnectionsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ConnectionsPage).TypeHandle);
        }
        private void StaticInitializer_22_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::NetzDesk.Services.NetworkConnection>).TypeHandle);
        }
        private void StaticInitializer_23_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::NetzDesk.Services.NetworkConnection>).TypeHandle);
        }
        private void StaticInitializer_24_NetworkConnection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::NetzDesk.Services.NetworkConnection).TypeHandle);
        }
        private void StaticInitializer_26_DashboardPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DashboardPage).TypeHandle);
        }
        private void StaticInitializer_27_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::NetzDesk.Services.NetworkInterfaceStat>).TypeHandle);
        }
        private void StaticInitializer_28_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::NetzDesk.Services.NetworkInterfaceStat>).TypeHandle);
        }
        private void StaticInitializer_29_NetworkInterfaceStat()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::NetzDesk.Services.NetworkInterfaceStat).TypeHandle);
        }
        private void StaticInitializer_30_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TrafficDataPoint>).TypeHandle);
        }
        private void StaticInitializer_31_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::TrafficDataPoint>).TypeHandle);
        }
        private void StaticInitializer_32_TrafficDataPoint()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TrafficDataPoint).TypeHandle);
        }
        private void StaticInitializer_33_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::HeatmapDataPoint>).TypeHandle);
        }
        private void StaticInitializer_34_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::HeatmapDataPoint>).TypeHandle);
        }
        private void StaticInitializer_35_HeatmapDataPoint()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::HeatmapDataPoint).TypeHandle);
        }
        private void StaticInitializer_36_DhcpPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DhcpPage).TypeHandle);
        }
        private void StaticInitializer_37_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::LocalDhcpLease>).TypeHandle);
        }
        private void StaticInitializer_38_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::LocalDhcpLease>).TypeHandle);
        }
        private void StaticInitializer_39_LocalDhcpLease()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LocalDhcpLease).TypeHandle);
        }
        private void StaticInitializer_40_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::DhcpOfferItem>).TypeHandle);
        }
        private void StaticInitializer_41_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::DhcpOfferItem>).TypeHandle);
        }
        private void StaticInitializer_42_DhcpOfferItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DhcpOfferItem).TypeHandle);
        }
        private void StaticInitializer_43_WebView2()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.WebView2).TypeHandle);
        }
        private void StaticInitializer_45_CoreWebView2()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Web.WebView2.Core.CoreWebView2).TypeHandle);
        }
        private void StaticInitializer_46_Color()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle);
        }
        private void StaticInitializer_47_ValueType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle);
        }
        private void StaticInitializer_48_Uri()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Uri).TypeHandle);
        }
        private void StaticInitializer_49_DnsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DnsPage).TypeHandle);
        }
        private void StaticInitializer_50_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::DnsRecordItem>).TypeHandle);
        }
        private void StaticInitializer_51_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::DnsRecordItem>).TypeHandle);
        }
        private void StaticInitializer_52_DnsRecordItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DnsRecordItem).TypeHandle);
        }
        private void StaticInitializer_53_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::PortItem>).TypeHandle);
        }
        private void StaticInitializer_54_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::PortItem>).TypeHandle);
        }
        private void StaticInitializer_55_PortItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PortItem).TypeHandle);
        }
        private void StaticInitializer_56_EmailHeaderPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::EmailHeaderPage).TypeHandle);
        }
        private void StaticInitializer_57_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::EmailHop>).TypeHandle);
        }
        private void StaticInitializer_58_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::EmailHop>).TypeHandle);
        }
        private void StaticInitializer_59_EmailHop()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::EmailHop).TypeHandle);
        }
        private void StaticInitializer_60_HostsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::HostsPage).TypeHandle);
        }
        private void StaticInitializer_61_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::HostsEntryItem>).TypeHandle);
        }
        private void StaticInitializer_62_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::HostsEntryItem>).TypeHandle);
        }
        private void StaticInitializer_63_HostsEntryItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::HostsEntryItem).TypeHandle);
        }
        private void StaticInitializer_64_IcmpPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IcmpPage).TypeHandle);
        }
        private void StaticInitializer_65_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::PingResultItem>).TypeHandle);
        }
        private void StaticInitializer_66_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::PingResultItem>).TypeHandle);
        }
        private void StaticInitializer_67_PingResultItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PingResultItem).TypeHandle);
        }
        private void StaticInitializer_68_MacPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MacPage).TypeHandle);
        }
        private void StaticInitializer_69_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::MacInterfaceItem>).TypeHandle);
        }
        private void StaticInitializer_70_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::MacInterfaceItem>).TypeHandle);
        }
        private void StaticInitializer_71_MacInterfaceItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MacInterfaceItem).TypeHandle);
        }
        private void StaticInitializer_72_NavigationView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationView).TypeHandle);
        }
        private void StaticInitializer_74_NavigationViewPaneDisplayMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode).TypeHandle);
        }
        private void StaticInitializer_75_Enum()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle);
        }
        private void StaticInitializer_76_NavigationViewBackButtonVisible()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible).TypeHandle);
        }
        private void StaticInitializer_77_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<object>).TypeHandle);
        }
        private void StaticInitializer_80_NavigationViewDisplayMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode).TypeHandle);
        }
        private void StaticInitializer_85_NavigationViewOverflowLabelMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode).TypeHandle);
        }
        private void StaticInitializer_86_NavigationViewSelectionFollowsFocus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus).TypeHandle);
        }
        private void StaticInitializer_87_NavigationViewShoulderNavigationEnabled()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled).TypeHandle);
        }
        private void StaticInitializer_88_NavigationViewTemplateSettings()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_89_NavigationViewItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem).TypeHandle);
        }
        private void StaticInitializer_90_NavigationViewItemBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase).TypeHandle);
        }
        private void StaticInitializer_92_InfoBadge()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge).TypeHandle);
        }
        private void StaticInitializer_93_NavigationViewItemSeparator()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator).TypeHandle);
        }
        private void StaticInitializer_94_NavigationViewItemHeader()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemHeader).TypeHandle);
        }
        private void StaticInitializer_95_MainWindow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MainWindow).TypeHandle);
        }
        private void StaticInitializer_97_PacketsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PacketsPage).TypeHandle);
        }
        private void StaticInitializer_98_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::PacketLog>).TypeHandle);
        }
        private void StaticInitializer_99_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::PacketLog>).TypeHandle);
        }
        private void StaticInitializer_100_PacketLog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PacketLog).TypeHandle);
        }
        private void StaticInitializer_101_RadioButtons()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons).TypeHandle);
        }
        private void StaticInitializer_102_SettingsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SettingsPage).TypeHandle);
        }
        private void StaticInitializer_103_SmtpPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SmtpPage).TypeHandle);
        }
        private void StaticInitializer_104_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::MxRecordItem>).TypeHandle);
        }
        private void StaticInitializer_105_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::MxRecordItem>).TypeHandle);
        }
        private void StaticInitializer_106_MxRecordItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MxRecordItem).TypeHandle);
        }
        private void StaticInitializer_107_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::SpfTagItem>).TypeHandle);
        }
        private void StaticInitializer_108_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::SpfTagItem>).TypeHandle);
        }
        private void StaticInitializer_109_SpfTagItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SpfTagItem).TypeHandle);
        }
        private void StaticInitializer_110_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TestResultItem>).TypeHandle);
        }
        private void StaticInitializer_111_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::TestResultItem>).TypeHandle);
        }
        private void StaticInitializer_112_TestResultItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TestResultItem).TypeHandle);
        }
        private void StaticInitializer_113_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::DmarcTagItem>).TypeHandle);
        }
        private void StaticInitializer_114_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::DmarcTagItem>).TypeHandle);
        }
        private void StaticInitializer_115_DmarcTagItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DmarcTagItem).TypeHandle);
        }
        private void StaticInitializer_116_ProgressBar()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBar).TypeHandle);
        }
        private void StaticInitializer_119_SpeedtestPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SpeedtestPage).TypeHandle);
        }
        private void StaticInitializer_120_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::System.String>).TypeHandle);
        }
        private void StaticInitializer_121_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::System.String>).TypeHandle);
        }
        private void StaticInitializer_122_SubnetCalcPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SubnetCalcPage).TypeHandle);
        }
        private void StaticInitializer_123_TopologyPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TopologyPage).TypeHandle);
        }
        private void StaticInitializer_124_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TopologyInterfaceNode>).TypeHandle);
        }
        private void StaticInitializer_125_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::TopologyInterfaceNode>).TypeHandle);
        }
        private void StaticInitializer_126_TopologyInterfaceNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TopologyInterfaceNode).TypeHandle);
        }
        private void StaticInitializer_127_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TopologyRemoteNode>).TypeHandle);
        }
        private void StaticInitializer_128_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::TopologyRemoteNode>).TypeHandle);
        }
        private void StaticInitializer_129_TopologyRemoteNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TopologyRemoteNode).TypeHandle);
        }
        private void StaticInitializer_130_TracePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TracePage).TypeHandle);
        }
        private void StaticInitializer_131_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::MtrHop>).TypeHandle);
        }
        private void StaticInitializer_132_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::MtrHop>).TypeHandle);
        }
        private void StaticInitializer_133_MtrHop()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MtrHop).TypeHandle);
        }
        private void StaticInitializer_135_WolPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::WolPage).TypeHandle);
        }
        private void StaticInitializer_136_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::WolLogEntry>).TypeHandle);
        }
        private void StaticInitializer_137_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::WolLogEntry>).TypeHandle);
        }
        private void StaticInitializer_138_WolLogEntry()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::WolLogEntry).TypeHandle);
        }
        private void StaticInitializer_139_ZoneLookupPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZoneLookupPage).TypeHandle);
        }
        private void StaticInitializer_140_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ZoneRecordItem>).TypeHandle);
        }
        private void StaticInitializer_141_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::ZoneRecordItem>).TypeHandle);
        }
        private void StaticInitializer_142_ZoneRecordItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZoneRecordItem).TypeHandle);
        }
        private void StaticInitializer_143_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ReverseIpDetailItem>).TypeHandle);
        }
        private void StaticInitializer_144_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::ReverseIpDetailItem>).TypeHandle);
        }
        private void StaticInitializer_145_ReverseIpDetailItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ReverseIpDetailItem).TypeHandle);
        }
        private void StaticInitializer_146_TreeViewNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);
        }
    }
}

#pragma warning restore 1591
