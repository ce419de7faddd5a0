namespace NetzDesk.NetzDesk_XamlTypeInfo {
        internal partial class XamlTypeInfoProvider {
            private Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
            {
                XamlMember xamlMember = null;
                switch (longMemberName)
                {
                case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                        xamlMember = new XamlMember(this, "UseCompactResources", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                        xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "IsActive", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_1_ProgressRing_IsActive;
                        xamlMember.Setter = set_1_ProgressRing_IsActive;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "IsIndeterminate", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_2_ProgressRing_IsIndeterminate;
                        xamlMember.Setter = set_2_ProgressRing_IsIndeterminate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "Maximum", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_3_ProgressRing_Maximum;
                        xamlMember.Setter = set_3_ProgressRing_Maximum;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "Minimum", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_4_ProgressRing_Minimum;
                        xamlMember.Setter = set_4_ProgressRing_Minimum;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                        xamlMember.Getter = get_5_ProgressRing_TemplateSettings;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                        xamlMember = new XamlMember(this, "Value", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_6_ProgressRing_Value;
                        xamlMember.Setter = set_6_ProgressRing_Value;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.DomainNetbios":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "DomainNetbios", "String");
                        xamlMember.Getter = get_7_AdDiagnosePage_DomainNetbios;
                        xamlMember.Setter = set_7_AdDiagnosePage_DomainNetbios;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.DomainFqdn":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "DomainFqdn", "String");
                        xamlMember.Getter = get_8_AdDiagnosePage_DomainFqdn;
                        xamlMember.Setter = set_8_AdDiagnosePage_DomainFqdn;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.DomainForest":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "DomainForest", "String");
                        xamlMember.Getter = get_9_AdDiagnosePage_DomainForest;
                        xamlMember.Setter = set_9_AdDiagnosePage_DomainForest;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.DomainDCs":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "DomainDCs", "String");
                        xamlMember.Getter = get_10_AdDiagnosePage_DomainDCs;
                        xamlMember.Setter = set_10_AdDiagnosePage_DomainDCs;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.FsmoSchema":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "FsmoSchema", "String");
                        xamlMember.Getter = get_11_AdDiagnosePage_FsmoSchema;
                        xamlMember.Setter = set_11_AdDiagnosePage_FsmoSchema;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.FsmoNaming":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "FsmoNaming", "String");
                        xamlMember.Getter = get_12_AdDiagnosePage_FsmoNaming;
                        xamlMember.Setter = set_12_AdDiagnosePage_FsmoNaming;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.FsmoPdc":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "FsmoPdc", "String");
                        xamlMember.Getter = get_13_AdDiagnosePage_FsmoPdc;
                        xamlMember.Setter = set_13_AdDiagnosePage_FsmoPdc;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.FsmoRid":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "FsmoRid", "String");
                        xamlMember.Getter = get_14_AdDiagnosePage_FsmoRid;
                        xamlMember.Setter = set_14_AdDiagnosePage_FsmoRid;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.FsmoInfrastructure":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "FsmoInfrastructure", "String");
                        xamlMember.Getter = get_15_AdDiagnosePage_FsmoInfrastructure;
                        xamlMember.Setter = set_15_AdDiagnosePage_FsmoInfrastructure;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.DcdiagResults":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "DcdiagResults", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.DiagnosticResultItem>");
                        xamlMember.Getter = get_16_AdDiagnosePage_DcdiagResults;
                        xamlMember.Setter = set_16_AdDiagnosePage_DcdiagResults;
                    }
                    break;
                case "NetzDesk.DiagnosticResultItem.Status":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DiagnosticResultItem");
                        xamlMember = new XamlMember(this, "Status", "String");
                        xamlMember.Getter = get_17_DiagnosticResultItem_Status;
                        xamlMember.Setter = set_17_DiagnosticResultItem_Status;
                    }
                    break;
                case "NetzDesk.DiagnosticResultItem.StatusColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DiagnosticResultItem");
                        xamlMember = new XamlMember(this, "StatusColor", "String");
                        xamlMember.Getter = get_18_DiagnosticResultItem_StatusColor;
                        xamlMember.Setter = set_18_DiagnosticResultItem_StatusColor;
                    }
                    break;
                case "NetzDesk.DiagnosticResultItem.IconGlyph":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DiagnosticResultItem");
                        xamlMember = new XamlMember(this, "IconGlyph", "String");
                        xamlMember.Getter = get_19_DiagnosticResultItem_IconGlyph;
                        xamlMember.Setter = set_19_DiagnosticResultItem_IconGlyph;
                    }
                    break;
                case "NetzDesk.DiagnosticResultItem.TestName":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DiagnosticResultItem");
                        xamlMember = new XamlMember(this, "TestName", "String");
                        xamlMember.Getter = get_20_DiagnosticResultItem_TestName;
                        xamlMember.Setter = set_20_DiagnosticResultItem_TestName;
                    }
                    break;
                case "NetzDesk.DiagnosticResultItem.Details":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DiagnosticResultItem");
                        xamlMember = new XamlMember(this, "Details", "String");
                        xamlMember.Getter = get_21_DiagnosticResultItem_Details;
                        xamlMember.Setter = set_21_DiagnosticResultItem_Details;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.IsDcdiagResultVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "IsDcdiagResultVisible", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_22_AdDiagnosePage_IsDcdiagResultVisible;
                        xamlMember.Setter = set_22_AdDiagnosePage_IsDcdiagResultVisible;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.RepadminOutput":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "RepadminOutput", "String");
                        xamlMember.Getter = get_23_AdDiagnosePage_RepadminOutput;
                        xamlMember.Setter = set_23_AdDiagnosePage_RepadminOutput;
                    }
                    break;
                case "NetzDesk.AdDiagnosePage.IsRepadminResultVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.AdDiagnosePage");
                        xamlMember = new XamlMember(this, "IsRepadminResultVisible", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_24_AdDiagnosePage_IsRepadminResultVisible;
                        xamlMember.Setter = set_24_AdDiagnosePage_IsRepadminResultVisible;
                    }
                    break;
                case "NetzDesk.ArpPage.ArpEntries":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpPage");
                        xamlMember = new XamlMember(this, "ArpEntries", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.ArpEntryItem>");
                        xamlMember.Getter = get_25_ArpPage_ArpEntries;
                        xamlMember.Setter = set_25_ArpPage_ArpEntries;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_26_ArpEntryItem_IpAddress;
                        xamlMember.Setter = set_26_ArpEntryItem_IpAddress;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.MacAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "MacAddress", "String");
                        xamlMember.Getter = get_27_ArpEntryItem_MacAddress;
                        xamlMember.Setter = set_27_ArpEntryItem_MacAddress;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.State":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "State", "String");
                        xamlMember.Getter = get_28_ArpEntryItem_State;
                        xamlMember.Setter = set_28_ArpEntryItem_State;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.StateColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "StateColor", "String");
                        xamlMember.Getter = get_29_ArpEntryItem_StateColor;
                        xamlMember.Setter = set_29_ArpEntryItem_StateColor;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.InterfaceAlias":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "InterfaceAlias", "String");
                        xamlMember.Getter = get_30_ArpEntryItem_InterfaceAlias;
                        xamlMember.Setter = set_30_ArpEntryItem_InterfaceAlias;
                    }
                    break;
                case "NetzDesk.ArpEntryItem.RowBackground":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ArpEntryItem");
                        xamlMember = new XamlMember(this, "RowBackground", "String");
                        xamlMember.Getter = get_31_ArpEntryItem_RowBackground;
                        xamlMember.Setter = set_31_ArpEntryItem_RowBackground;
                    }
                    break;
                case "NetzDesk.ConnectionsPage.FilteredConnections":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ConnectionsPage");
                        xamlMember = new XamlMember(this, "FilteredConnections", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.Services.NetworkConnection>");
                        xamlMember.Getter = get_32_ConnectionsPage_FilteredConnections;
                        xamlMember.Setter = set_32_ConnectionsPage_FilteredConnections;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.ProcessName":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "ProcessName", "String");
                        xamlMember.Getter = get_33_NetworkConnection_ProcessName;
                        xamlMember.Setter = set_33_NetworkConnection_ProcessName;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.PID":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "PID", "Int32");
                        xamlMember.Getter = get_34_NetworkConnection_PID;
                        xamlMember.Setter = set_34_NetworkConnection_PID;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.Protocol":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "Protocol", "String");
                        xamlMember.Getter = get_35_NetworkConnection_Protocol;
                        xamlMember.Setter = set_35_NetworkConnection_Protocol;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.State":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "State", "String");
                        xamlMember.Getter = get_36_NetworkConnection_State;
                        xamlMember.Setter = set_36_NetworkConnection_State;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.LocalAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "LocalAddress", "String");
                        xamlMember.Getter = get_37_NetworkConnection_LocalAddress;
                        xamlMember.Setter = set_37_NetworkConnection_LocalAddress;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.RemoteAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "RemoteAddress", "String");
                        xamlMember.Getter = get_38_NetworkConnection_RemoteAddress;
                        xamlMember.Setter = set_38_NetworkConnection_RemoteAddress;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.Location":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "Location", "String");
                        xamlMember.Getter = get_39_NetworkConnection_Location;
                        xamlMember.Setter = set_39_NetworkConnection_Location;
                    }
                    break;
                case "NetzDesk.Services.NetworkConnection.StateColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkConnection");
                        xamlMember = new XamlMember(this, "StateColor", "String");
                        xamlMember.Getter = get_40_NetworkConnection_StateColor;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.DashboardPage.Interfaces":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "Interfaces", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.Services.NetworkInterfaceStat>");
                        xamlMember.Getter = get_41_DashboardPage_Interfaces;
                        xamlMember.Setter = set_41_DashboardPage_Interfaces;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.Name":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_42_NetworkInterfaceStat_Name;
                        xamlMember.Setter = set_42_NetworkInterfaceStat_Name;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.IPAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "IPAddress", "String");
                        xamlMember.Getter = get_43_NetworkInterfaceStat_IPAddress;
                        xamlMember.Setter = set_43_NetworkInterfaceStat_IPAddress;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.RxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "RxRate", "String");
                        xamlMember.Getter = get_44_NetworkInterfaceStat_RxRate;
                        xamlMember.Setter = set_44_NetworkInterfaceStat_RxRate;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.TxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "TxRate", "String");
                        xamlMember.Getter = get_45_NetworkInterfaceStat_TxRate;
                        xamlMember.Setter = set_45_NetworkInterfaceStat_TxRate;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.RxTotal":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "RxTotal", "String");
                        xamlMember.Getter = get_46_NetworkInterfaceStat_RxTotal;
                        xamlMember.Setter = set_46_NetworkInterfaceStat_RxTotal;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.TxTotal":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "TxTotal", "String");
                        xamlMember.Getter = get_47_NetworkInterfaceStat_TxTotal;
                        xamlMember.Setter = set_47_NetworkInterfaceStat_TxTotal;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.Status":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "Status", "String");
                        xamlMember.Getter = get_48_NetworkInterfaceStat_Status;
                        xamlMember.Setter = set_48_NetworkInterfaceStat_Status;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.StatusColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "StatusColor", "String");
                        xamlMember.Getter = get_49_NetworkInterfaceStat_StatusColor;
                        xamlMember.Setter = set_49_NetworkInterfaceStat_StatusColor;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.RawRxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "RawRxRate", "Double");
                        xamlMember.Getter = get_50_NetworkInterfaceStat_RawRxRate;
                        xamlMember.Setter = set_50_NetworkInterfaceStat_RawRxRate;
                    }
                    break;
                case "NetzDesk.Services.NetworkInterfaceStat.RawTxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.Services.NetworkInterfaceStat");
                        xamlMember = new XamlMember(this, "RawTxRate", "Double");
                        xamlMember.Getter = get_51_NetworkInterfaceStat_RawTxRate;
                        xamlMember.Setter = set_51_NetworkInterfaceStat_RawTxRate;
                    }
                    break;
                case "NetzDesk.DashboardPage.TopConnections":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "TopConnections", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.Services.NetworkConnection>");
                        xamlMember.Getter = get_52_DashboardPage_TopConnections;
                        xamlMember.Setter = set_52_DashboardPage_TopConnections;
                    }
                    break;
                case "NetzDesk.DashboardPage.RxHistory":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "RxHistory", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TrafficDataPoint>");
                        xamlMember.Getter = get_53_DashboardPage_RxHistory;
                        xamlMember.Setter = set_53_DashboardPage_RxHistory;
                    }
                    break;
                case "NetzDesk.TrafficDataPoint.Height":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TrafficDataPoint");
                        xamlMember = new XamlMember(this, "Height", "Double");
                        xamlMember.Getter = get_54_TrafficDataPoint_Height;
                        xamlMember.Setter = set_54_TrafficDataPoint_Height;
                    }
                    break;
                case "NetzDesk.TrafficDataPoint.TooltipText":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TrafficDataPoint");
                        xamlMember = new XamlMember(this, "TooltipText", "String");
                        xamlMember.Getter = get_55_TrafficDataPoint_TooltipText;
                        xamlMember.Setter = set_55_TrafficDataPoint_TooltipText;
                    }
                    break;
                case "NetzDesk.DashboardPage.TxHistory":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "TxHistory", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TrafficDataPoint>");
                        xamlMember.Getter = get_56_DashboardPage_TxHistory;
                        xamlMember.Setter = set_56_DashboardPage_TxHistory;
                    }
                    break;
                case "NetzDesk.DashboardPage.CurrentRxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "CurrentRxRate", "String");
                        xamlMember.Getter = get_57_DashboardPage_CurrentRxRate;
                        xamlMember.Setter = set_57_DashboardPage_CurrentRxRate;
                    }
                    break;
                case "NetzDesk.DashboardPage.CurrentTxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "CurrentTxRate", "String");
                        xamlMember.Getter = get_58_DashboardPage_CurrentTxRate;
                        xamlMember.Setter = set_58_DashboardPage_CurrentTxRate;
                    }
                    break;
                case "NetzDesk.DashboardPage.GwIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "GwIp", "String");
                        xamlMember.Getter = get_59_DashboardPage_GwIp;
                        xamlMember.Setter = set_59_DashboardPage_GwIp;
                    }
                    break;
                case "NetzDesk.DashboardPage.GwLatency":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "GwLatency", "String");
                        xamlMember.Getter = get_60_DashboardPage_GwLatency;
                        xamlMember.Setter = set_60_DashboardPage_GwLatency;
                    }
                    break;
                case "NetzDesk.DashboardPage.GwLoss":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "GwLoss", "String");
                        xamlMember.Getter = get_61_DashboardPage_GwLoss;
                        xamlMember.Setter = set_61_DashboardPage_GwLoss;
                    }
                    break;
                case "NetzDesk.DashboardPage.GwStatusColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "GwStatusColor", "String");
                        xamlMember.Getter = get_62_DashboardPage_GwStatusColor;
                        xamlMember.Setter = set_62_DashboardPage_GwStatusColor;
                    }
                    break;
                case "NetzDesk.DashboardPage.DnsIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "DnsIp", "String");
                        xamlMember.Getter = get_63_DashboardPage_DnsIp;
                        xamlMember.Setter = set_63_DashboardPage_DnsIp;
                    }
                    break;
                case "NetzDesk.DashboardPage.DnsLatency":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "DnsLatency", "String");
                        xamlMember.Getter = get_64_DashboardPage_DnsLatency;
                        xamlMember.Setter = set_64_DashboardPage_DnsLatency;
                    }
                    break;
                case "NetzDesk.DashboardPage.DnsLoss":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "DnsLoss", "String");
                        xamlMember.Getter = get_65_DashboardPage_DnsLoss;
                        xamlMember.Setter = set_65_DashboardPage_DnsLoss;
                    }
                    break;
                case "NetzDesk.DashboardPage.DnsStatusColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "DnsStatusColor", "String");
                        xamlMember.Getter = get_66_DashboardPage_DnsStatusColor;
                        xamlMember.Setter = set_66_DashboardPage_DnsStatusColor;
                    }
                    break;
                case "NetzDesk.DashboardPage.GwHeatmap":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "GwHeatmap", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.HeatmapDataPoint>");
                        xamlMember.Getter = get_67_DashboardPage_GwHeatmap;
                        xamlMember.Setter = set_67_DashboardPage_GwHeatmap;
                    }
                    break;
                case "NetzDesk.HeatmapDataPoint.Color":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HeatmapDataPoint");
                        xamlMember = new XamlMember(this, "Color", "String");
                        xamlMember.Getter = get_68_HeatmapDataPoint_Color;
                        xamlMember.Setter = set_68_HeatmapDataPoint_Color;
                    }
                    break;
                case "NetzDesk.HeatmapDataPoint.TooltipText":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HeatmapDataPoint");
                        xamlMember = new XamlMember(this, "TooltipText", "String");
                        xamlMember.Getter = get_69_HeatmapDataPoint_TooltipText;
                        xamlMember.Setter = set_69_HeatmapDataPoint_TooltipText;
                    }
                    break;
                case "NetzDesk.DashboardPage.DnsHeatmap":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DashboardPage");
                        xamlMember = new XamlMember(this, "DnsHeatmap", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.HeatmapDataPoint>");
                        xamlMember.Getter = get_70_DashboardPage_DnsHeatmap;
                        xamlMember.Setter = set_70_DashboardPage_DnsHeatmap;
                    }
                    break;
                case "NetzDesk.DhcpPage.LocalLeases":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpPage");
                        xamlMember = new XamlMember(this, "LocalLeases", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.LocalDhcpLease>");
                        xamlMember.Getter = get_71_DhcpPage_LocalLeases;
                        xamlMember.Setter = set_71_DhcpPage_LocalLeases;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.Description":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "Description", "String");
                        xamlMember.Getter = get_72_LocalDhcpLease_Description;
                        xamlMember.Setter = set_72_LocalDhcpLease_Description;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.MAC":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "MAC", "String");
                        xamlMember.Getter = get_73_LocalDhcpLease_MAC;
                        xamlMember.Setter = set_73_LocalDhcpLease_MAC;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.Server":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "Server", "String");
                        xamlMember.Getter = get_74_LocalDhcpLease_Server;
                        xamlMember.Setter = set_74_LocalDhcpLease_Server;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.Obtained":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "Obtained", "String");
                        xamlMember.Getter = get_75_LocalDhcpLease_Obtained;
                        xamlMember.Setter = set_75_LocalDhcpLease_Obtained;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.Expires":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "Expires", "String");
                        xamlMember.Getter = get_76_LocalDhcpLease_Expires;
                        xamlMember.Setter = set_76_LocalDhcpLease_Expires;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.IP":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "IP", "String");
                        xamlMember.Getter = get_77_LocalDhcpLease_IP;
                        xamlMember.Setter = set_77_LocalDhcpLease_IP;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.Type":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "Type", "String");
                        xamlMember.Getter = get_78_LocalDhcpLease_Type;
                        xamlMember.Setter = set_78_LocalDhcpLease_Type;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.TypeColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "TypeColor", "String");
                        xamlMember.Getter = get_79_LocalDhcpLease_TypeColor;
                        xamlMember.Setter = set_79_LocalDhcpLease_TypeColor;
                    }
                    break;
                case "NetzDesk.LocalDhcpLease.IsDhcpVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.LocalDhcpLease");
                        xamlMember = new XamlMember(this, "IsDhcpVisible", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_80_LocalDhcpLease_IsDhcpVisible;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.DhcpPage.DhcpOffers":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpPage");
                        xamlMember = new XamlMember(this, "DhcpOffers", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.DhcpOfferItem>");
                        xamlMember.Getter = get_81_DhcpPage_DhcpOffers;
                        xamlMember.Setter = set_81_DhcpPage_DhcpOffers;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.ServerIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "ServerIp", "String");
                        xamlMember.Getter = get_82_DhcpOfferItem_ServerIp;
                        xamlMember.Setter = set_82_DhcpOfferItem_ServerIp;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.OfferedIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "OfferedIp", "String");
                        xamlMember.Getter = get_83_DhcpOfferItem_OfferedIp;
                        xamlMember.Setter = set_83_DhcpOfferItem_OfferedIp;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.Subnet":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "Subnet", "String");
                        xamlMember.Getter = get_84_DhcpOfferItem_Subnet;
                        xamlMember.Setter = set_84_DhcpOfferItem_Subnet;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.Router":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "Router", "String");
                        xamlMember.Getter = get_85_DhcpOfferItem_Router;
                        xamlMember.Setter = set_85_DhcpOfferItem_Router;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.Dns":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "Dns", "String");
                        xamlMember.Getter = get_86_DhcpOfferItem_Dns;
                        xamlMember.Setter = set_86_DhcpOfferItem_Dns;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.LeaseTimeStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "LeaseTimeStr", "String");
                        xamlMember.Getter = get_87_DhcpOfferItem_LeaseTimeStr;
                        xamlMember.Setter = set_87_DhcpOfferItem_LeaseTimeStr;
                    }
                    break;
                case "NetzDesk.DhcpOfferItem.DomainName":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DhcpOfferItem");
                        xamlMember = new XamlMember(this, "DomainName", "String");
                        xamlMember.Getter = get_88_DhcpOfferItem_DomainName;
                        xamlMember.Setter = set_88_DhcpOfferItem_DomainName;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                        xamlMember = new XamlMember(this, "CanGoBack", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_89_WebView2_CanGoBack;
                        xamlMember.Setter = set_89_WebView2_CanGoBack;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                        xamlMember = new XamlMember(this, "CanGoForward", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_90_WebView2_CanGoForward;
                        xamlMember.Setter = set_90_WebView2_CanGoForward;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                        xamlMember = new XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2" );
                        xamlMember.Getter = get_91_WebView2_CoreWebView2;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                        xamlMember = new XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_92_WebView2_DefaultBackgroundColor;
                        xamlMember.Setter = set_92_WebView2_DefaultBackgroundColor;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                        xamlMember = new XamlMember(this, "Source", "System.Uri" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_93_WebView2_Source;
                        xamlMember.Setter = set_93_WebView2_Source;
                    }
                    break;
                case "NetzDesk.DnsPage.DomainName":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "DomainName", "String");
                        xamlMember.Getter = get_94_DnsPage_DomainName;
                        xamlMember.Setter = set_94_DnsPage_DomainName;
                    }
                    break;
                case "NetzDesk.DnsPage.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_95_DnsPage_IpAddress;
                        xamlMember.Setter = set_95_DnsPage_IpAddress;
                    }
                    break;
                case "NetzDesk.DnsPage.Hostname":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Hostname", "String");
                        xamlMember.Getter = get_96_DnsPage_Hostname;
                        xamlMember.Setter = set_96_DnsPage_Hostname;
                    }
                    break;
                case "NetzDesk.DnsPage.Aliases":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Aliases", "String");
                        xamlMember.Getter = get_97_DnsPage_Aliases;
                        xamlMember.Setter = set_97_DnsPage_Aliases;
                    }
                    break;
                case "NetzDesk.DnsPage.IsLocationVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "IsLocationVisible", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_98_DnsPage_IsLocationVisible;
                        xamlMember.Setter = set_98_DnsPage_IsLocationVisible;
                    }
                    break;
                case "NetzDesk.DnsPage.Country":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Country", "String");
                        xamlMember.Getter = get_99_DnsPage_Country;
                        xamlMember.Setter = set_99_DnsPage_Country;
                    }
                    break;
                case "NetzDesk.DnsPage.Region":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Region", "String");
                        xamlMember.Getter = get_100_DnsPage_Region;
                        xamlMember.Setter = set_100_DnsPage_Region;
                    }
                    break;
                case "NetzDesk.DnsPage.City":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "City", "String");
                        xamlMember.Getter = get_101_DnsPage_City;
                        xamlMember.Setter = set_101_DnsPage_City;
                    }
                    break;
                case "NetzDesk.DnsPage.Isp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Isp", "String");
                        xamlMember.Getter = get_102_DnsPage_Isp;
                        xamlMember.Setter = set_102_DnsPage_Isp;
                    }
                    break;
                case "NetzDesk.DnsPage.Organization":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Organization", "String");
                        xamlMember.Getter = get_103_DnsPage_Organization;
                        xamlMember.Setter = set_103_DnsPage_Organization;
                    }
                    break;
                case "NetzDesk.DnsPage.Coordinates":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "Coordinates", "String");
                        xamlMember.Getter = get_104_DnsPage_Coordinates;
                        xamlMember.Setter = set_104_DnsPage_Coordinates;
                    }
                    break;
                case "NetzDesk.DnsPage.MapUrl":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "MapUrl", "System.Uri");
                        xamlMember.Getter = get_105_DnsPage_MapUrl;
                        xamlMember.Setter = set_105_DnsPage_MapUrl;
                    }
                    break;
                case "NetzDesk.DnsPage.PingStatus":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "PingStatus", "String");
                        xamlMember.Getter = get_106_DnsPage_PingStatus;
                        xamlMember.Setter = set_106_DnsPage_PingStatus;
                    }
                    break;
                case "NetzDesk.DnsPage.PingRtt":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "PingRtt", "String");
                        xamlMember.Getter = get_107_DnsPage_PingRtt;
                        xamlMember.Setter = set_107_DnsPage_PingRtt;
                    }
                    break;
                case "NetzDesk.DnsPage.IsSslVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "IsSslVisible", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_108_DnsPage_IsSslVisible;
                        xamlMember.Setter = set_108_DnsPage_IsSslVisible;
                    }
                    break;
                case "NetzDesk.DnsPage.SslIssuer":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "SslIssuer", "String");
                        xamlMember.Getter = get_109_DnsPage_SslIssuer;
                        xamlMember.Setter = set_109_DnsPage_SslIssuer;
                    }
                    break;
                case "NetzDesk.DnsPage.SslSubject":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "SslSubject", "String");
                        xamlMember.Getter = get_110_DnsPage_SslSubject;
                        xamlMember.Setter = set_110_DnsPage_SslSubject;
                    }
                    break;
                case "NetzDesk.DnsPage.SslExpires":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "SslExpires", "String");
                        xamlMember.Getter = get_111_DnsPage_SslExpires;
                        xamlMember.Setter = set_111_DnsPage_SslExpires;
                    }
                    break;
                case "NetzDesk.DnsPage.IsAdvancedEmpty":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "IsAdvancedEmpty", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_112_DnsPage_IsAdvancedEmpty;
                        xamlMember.Setter = set_112_DnsPage_IsAdvancedEmpty;
                    }
                    break;
                case "NetzDesk.DnsPage.AdvancedRecords":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "AdvancedRecords", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.DnsRecordItem>");
                        xamlMember.Getter = get_113_DnsPage_AdvancedRecords;
                        xamlMember.Setter = set_113_DnsPage_AdvancedRecords;
                    }
                    break;
                case "NetzDesk.DnsRecordItem.Type":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsRecordItem");
                        xamlMember = new XamlMember(this, "Type", "String");
                        xamlMember.Getter = get_114_DnsRecordItem_Type;
                        xamlMember.Setter = set_114_DnsRecordItem_Type;
                    }
                    break;
                case "NetzDesk.DnsRecordItem.Value":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsRecordItem");
                        xamlMember = new XamlMember(this, "Value", "String");
                        xamlMember.Getter = get_115_DnsRecordItem_Value;
                        xamlMember.Setter = set_115_DnsRecordItem_Value;
                    }
                    break;
                case "NetzDesk.DnsPage.ScannedPorts":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DnsPage");
                        xamlMember = new XamlMember(this, "ScannedPorts", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.PortItem>");
                        xamlMember.Getter = get_116_DnsPage_ScannedPorts;
                        xamlMember.Setter = set_116_DnsPage_ScannedPorts;
                    }
                    break;
                case "NetzDesk.PortItem.Port":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "Port", "Int32");
                        xamlMember.Getter = get_117_PortItem_Port;
                        xamlMember.Setter = set_117_PortItem_Port;
                    }
                    break;
                case "NetzDesk.PortItem.PortText":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "PortText", "String");
                        xamlMember.Getter = get_118_PortItem_PortText;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.PortItem.Service":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "Service", "String");
                        xamlMember.Getter = get_119_PortItem_Service;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.PortItem.Status":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "Status", "String");
                        xamlMember.Getter = get_120_PortItem_Status;
                        xamlMember.Setter = set_120_PortItem_Status;
                    }
                    break;
                case "NetzDesk.PortItem.BgColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "BgColor", "String");
                        xamlMember.Getter = get_121_PortItem_BgColor;
                        xamlMember.Setter = set_121_PortItem_BgColor;
                    }
                    break;
                case "NetzDesk.PortItem.TextColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PortItem");
                        xamlMember = new XamlMember(this, "TextColor", "String");
                        xamlMember.Getter = get_122_PortItem_TextColor;
                        xamlMember.Setter = set_122_PortItem_TextColor;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.Subject":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "Subject", "String");
                        xamlMember.Getter = get_123_EmailHeaderPage_Subject;
                        xamlMember.Setter = set_123_EmailHeaderPage_Subject;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.From":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "From", "String");
                        xamlMember.Getter = get_124_EmailHeaderPage_From;
                        xamlMember.Setter = set_124_EmailHeaderPage_From;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.To":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "To", "String");
                        xamlMember.Getter = get_125_EmailHeaderPage_To;
                        xamlMember.Setter = set_125_EmailHeaderPage_To;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DateStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DateStr", "String");
                        xamlMember.Getter = get_126_EmailHeaderPage_DateStr;
                        xamlMember.Setter = set_126_EmailHeaderPage_DateStr;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.MessageId":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "MessageId", "String");
                        xamlMember.Getter = get_127_EmailHeaderPage_MessageId;
                        xamlMember.Setter = set_127_EmailHeaderPage_MessageId;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.SpfResult":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "SpfResult", "String");
                        xamlMember.Getter = get_128_EmailHeaderPage_SpfResult;
                        xamlMember.Setter = set_128_EmailHeaderPage_SpfResult;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.SpfBgColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "SpfBgColor", "String");
                        xamlMember.Getter = get_129_EmailHeaderPage_SpfBgColor;
                        xamlMember.Setter = set_129_EmailHeaderPage_SpfBgColor;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.SpfDetails":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "SpfDetails", "String");
                        xamlMember.Getter = get_130_EmailHeaderPage_SpfDetails;
                        xamlMember.Setter = set_130_EmailHeaderPage_SpfDetails;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DkimResult":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DkimResult", "String");
                        xamlMember.Getter = get_131_EmailHeaderPage_DkimResult;
                        xamlMember.Setter = set_131_EmailHeaderPage_DkimResult;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DkimBgColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DkimBgColor", "String");
                        xamlMember.Getter = get_132_EmailHeaderPage_DkimBgColor;
                        xamlMember.Setter = set_132_EmailHeaderPage_DkimBgColor;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DkimDetails":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DkimDetails", "String");
                        xamlMember.Getter = get_133_EmailHeaderPage_DkimDetails;
                        xamlMember.Setter = set_133_EmailHeaderPage_DkimDetails;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DmarcResult":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DmarcResult", "String");
                        xamlMember.Getter = get_134_EmailHeaderPage_DmarcResult;
                        xamlMember.Setter = set_134_EmailHeaderPage_DmarcResult;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DmarcBgColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DmarcBgColor", "String");
                        xamlMember.Getter = get_135_EmailHeaderPage_DmarcBgColor;
                        xamlMember.Setter = set_135_EmailHeaderPage_DmarcBgColor;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.DmarcDetails":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "DmarcDetails", "String");
                        xamlMember.Getter = get_136_EmailHeaderPage_DmarcDetails;
                        xamlMember.Setter = set_136_EmailHeaderPage_DmarcDetails;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.Hops":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "Hops", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.EmailHop>");
                        xamlMember.Getter = get_137_EmailHeaderPage_Hops;
                        xamlMember.Setter = set_137_EmailHeaderPage_Hops;
                    }
                    break;
                case "NetzDesk.EmailHop.HopNumber":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "HopNumber", "Int32");
                        xamlMember.Getter = get_138_EmailHop_HopNumber;
                        xamlMember.Setter = set_138_EmailHop_HopNumber;
                    }
                    break;
                case "NetzDesk.EmailHop.FromHost":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "FromHost", "String");
                        xamlMember.Getter = get_139_EmailHop_FromHost;
                        xamlMember.Setter = set_139_EmailHop_FromHost;
                    }
                    break;
                case "NetzDesk.EmailHop.ByHost":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "ByHost", "String");
                        xamlMember.Getter = get_140_EmailHop_ByHost;
                        xamlMember.Setter = set_140_EmailHop_ByHost;
                    }
                    break;
                case "NetzDesk.EmailHop.TimeStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "TimeStr", "String");
                        xamlMember.Getter = get_141_EmailHop_TimeStr;
                        xamlMember.Setter = set_141_EmailHop_TimeStr;
                    }
                    break;
                case "NetzDesk.EmailHop.DelayStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "DelayStr", "String");
                        xamlMember.Getter = get_142_EmailHop_DelayStr;
                        xamlMember.Setter = set_142_EmailHop_DelayStr;
                    }
                    break;
                case "NetzDesk.EmailHop.DelayColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHop");
                        xamlMember = new XamlMember(this, "DelayColor", "String");
                        xamlMember.Getter = get_143_EmailHop_DelayColor;
                        xamlMember.Setter = set_143_EmailHop_DelayColor;
                    }
                    break;
                case "NetzDesk.EmailHeaderPage.IsHopsEmpty":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.EmailHeaderPage");
                        xamlMember = new XamlMember(this, "IsHopsEmpty", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_144_EmailHeaderPage_IsHopsEmpty;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.HostsPage.HostsEntries":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HostsPage");
                        xamlMember = new XamlMember(this, "HostsEntries", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.HostsEntryItem>");
                        xamlMember.Getter = get_145_HostsPage_HostsEntries;
                        xamlMember.Setter = set_145_HostsPage_HostsEntries;
                    }
                    break;
                case "NetzDesk.HostsEntryItem.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HostsEntryItem");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_146_HostsEntryItem_IpAddress;
                        xamlMember.Setter = set_146_HostsEntryItem_IpAddress;
                    }
                    break;
                case "NetzDesk.HostsEntryItem.Hostname":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HostsEntryItem");
                        xamlMember = new XamlMember(this, "Hostname", "String");
                        xamlMember.Getter = get_147_HostsEntryItem_Hostname;
                        xamlMember.Setter = set_147_HostsEntryItem_Hostname;
                    }
                    break;
                case "NetzDesk.HostsEntryItem.Comment":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HostsEntryItem");
                        xamlMember = new XamlMember(this, "Comment", "String");
                        xamlMember.Getter = get_148_HostsEntryItem_Comment;
                        xamlMember.Setter = set_148_HostsEntryItem_Comment;
                    }
                    break;
                case "NetzDesk.HostsEntryItem.RowBackground":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.HostsEntryItem");
                        xamlMember = new XamlMember(this, "RowBackground", "String");
                        xamlMember.Getter = get_149_HostsEntryItem_RowBackground;
                        xamlMember.Setter = set_149_HostsEntryItem_RowBackground;
                    }
                    break;
                case "NetzDesk.IcmpPage.TargetHost":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "TargetHost", "String");
                        xamlMember.Getter = get_150_IcmpPage_TargetHost;
                        xamlMember.Setter = set_150_IcmpPage_TargetHost;
                    }
                    break;
                case "NetzDesk.IcmpPage.PacketSize":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "PacketSize", "String");
                        xamlMember.Getter = get_151_IcmpPage_PacketSize;
                        xamlMember.Setter = set_151_IcmpPage_PacketSize;
                    }
                    break;
                case "NetzDesk.IcmpPage.PingCount":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "PingCount", "String");
                        xamlMember.Getter = get_152_IcmpPage_PingCount;
                        xamlMember.Setter = set_152_IcmpPage_PingCount;
                    }
                    break;
                case "NetzDesk.IcmpPage.SelectedProtocol":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "SelectedProtocol", "String");
                        xamlMember.Getter = get_153_IcmpPage_SelectedProtocol;
                        xamlMember.Setter = set_153_IcmpPage_SelectedProtocol;
                    }
                    break;
                case "NetzDesk.IcmpPage.DontFragment":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "DontFragment", "Boolean");
                        xamlMember.Getter = get_154_IcmpPage_DontFragment;
                        xamlMember.Setter = set_154_IcmpPage_DontFragment;
                    }
                    break;
                case "NetzDesk.IcmpPage.PingResults":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "PingResults", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.PingResultItem>");
                        xamlMember.Getter = get_155_IcmpPage_PingResults;
                        xamlMember.Setter = set_155_IcmpPage_PingResults;
                    }
                    break;
                case "NetzDesk.PingResultItem.Sequence":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "Sequence", "String");
                        xamlMember.Getter = get_156_PingResultItem_Sequence;
                        xamlMember.Setter = set_156_PingResultItem_Sequence;
                    }
                    break;
                case "NetzDesk.PingResultItem.ReplyFrom":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "ReplyFrom", "String");
                        xamlMember.Getter = get_157_PingResultItem_ReplyFrom;
                        xamlMember.Setter = set_157_PingResultItem_ReplyFrom;
                    }
                    break;
                case "NetzDesk.PingResultItem.Bytes":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "Bytes", "String");
                        xamlMember.Getter = get_158_PingResultItem_Bytes;
                        xamlMember.Setter = set_158_PingResultItem_Bytes;
                    }
                    break;
                case "NetzDesk.PingResultItem.TimeStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "TimeStr", "String");
                        xamlMember.Getter = get_159_PingResultItem_TimeStr;
                        xamlMember.Setter = set_159_PingResultItem_TimeStr;
                    }
                    break;
                case "NetzDesk.PingResultItem.Ttl":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "Ttl", "String");
                        xamlMember.Getter = get_160_PingResultItem_Ttl;
                        xamlMember.Setter = set_160_PingResultItem_Ttl;
                    }
                    break;
                case "NetzDesk.PingResultItem.Status":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "Status", "String");
                        xamlMember.Getter = get_161_PingResultItem_Status;
                        xamlMember.Setter = set_161_PingResultItem_Status;
                    }
                    break;
                case "NetzDesk.PingResultItem.StatusColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "StatusColor", "String");
                        xamlMember.Getter = get_162_PingResultItem_StatusColor;
                        xamlMember.Setter = set_162_PingResultItem_StatusColor;
                    }
                    break;
                case "NetzDesk.PingResultItem.HostColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "HostColor", "String");
                        xamlMember.Getter = get_163_PingResultItem_HostColor;
                        xamlMember.Setter = set_163_PingResultItem_HostColor;
                    }
                    break;
                case "NetzDesk.PingResultItem.TimeColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PingResultItem");
                        xamlMember = new XamlMember(this, "TimeColor", "String");
                        xamlMember.Getter = get_164_PingResultItem_TimeColor;
                        xamlMember.Setter = set_164_PingResultItem_TimeColor;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsSent":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsSent", "String");
                        xamlMember.Getter = get_165_IcmpPage_StatsSent;
                        xamlMember.Setter = set_165_IcmpPage_StatsSent;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsReceived":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsReceived", "String");
                        xamlMember.Getter = get_166_IcmpPage_StatsReceived;
                        xamlMember.Setter = set_166_IcmpPage_StatsReceived;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsLoss":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsLoss", "String");
                        xamlMember.Getter = get_167_IcmpPage_StatsLoss;
                        xamlMember.Setter = set_167_IcmpPage_StatsLoss;
                    }
                    break;
                case "NetzDesk.IcmpPage.LossColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "LossColor", "String");
                        xamlMember.Getter = get_168_IcmpPage_LossColor;
                        xamlMember.Setter = set_168_IcmpPage_LossColor;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsMin":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsMin", "String");
                        xamlMember.Getter = get_169_IcmpPage_StatsMin;
                        xamlMember.Setter = set_169_IcmpPage_StatsMin;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsMax":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsMax", "String");
                        xamlMember.Getter = get_170_IcmpPage_StatsMax;
                        xamlMember.Setter = set_170_IcmpPage_StatsMax;
                    }
                    break;
                case "NetzDesk.IcmpPage.StatsAvg":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.IcmpPage");
                        xamlMember = new XamlMember(this, "StatsAvg", "String");
                        xamlMember.Getter = get_171_IcmpPage_StatsAvg;
                        xamlMember.Setter = set_171_IcmpPage_StatsAvg;
                    }
                    break;
                case "NetzDesk.MacPage.LocalInterfaces":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacPage");
                        xamlMember = new XamlMember(this, "LocalInterfaces", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.MacInterfaceItem>");
                        xamlMember.Getter = get_172_MacPage_LocalInterfaces;
                        xamlMember.Setter = set_172_MacPage_LocalInterfaces;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.Name":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_173_MacInterfaceItem_Name;
                        xamlMember.Setter = set_173_MacInterfaceItem_Name;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.MacAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "MacAddress", "String");
                        xamlMember.Getter = get_174_MacInterfaceItem_MacAddress;
                        xamlMember.Setter = set_174_MacInterfaceItem_MacAddress;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.Status":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "Status", "String");
                        xamlMember.Getter = get_175_MacInterfaceItem_Status;
                        xamlMember.Setter = set_175_MacInterfaceItem_Status;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.Vendor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "Vendor", "String");
                        xamlMember.Getter = get_176_MacInterfaceItem_Vendor;
                        xamlMember.Setter = set_176_MacInterfaceItem_Vendor;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.VendorColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "VendorColor", "String");
                        xamlMember.Getter = get_177_MacInterfaceItem_VendorColor;
                        xamlMember.Setter = set_177_MacInterfaceItem_VendorColor;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.IsResolving":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "IsResolving", "Boolean");
                        xamlMember.Getter = get_178_MacInterfaceItem_IsResolving;
                        xamlMember.Setter = set_178_MacInterfaceItem_IsResolving;
                    }
                    break;
                case "NetzDesk.MacInterfaceItem.ResolvingVisibility":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacInterfaceItem");
                        xamlMember = new XamlMember(this, "ResolvingVisibility", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_179_MacInterfaceItem_ResolvingVisibility;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MacPage.SearchedMac":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacPage");
                        xamlMember = new XamlMember(this, "SearchedMac", "String");
                        xamlMember.Getter = get_180_MacPage_SearchedMac;
                        xamlMember.Setter = set_180_MacPage_SearchedMac;
                    }
                    break;
                case "NetzDesk.MacPage.SearchedPrefix":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacPage");
                        xamlMember = new XamlMember(this, "SearchedPrefix", "String");
                        xamlMember.Getter = get_181_MacPage_SearchedPrefix;
                        xamlMember.Setter = set_181_MacPage_SearchedPrefix;
                    }
                    break;
                case "NetzDesk.MacPage.SearchedVendor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacPage");
                        xamlMember = new XamlMember(this, "SearchedVendor", "String");
                        xamlMember.Getter = get_182_MacPage_SearchedVendor;
                        xamlMember.Setter = set_182_MacPage_SearchedVendor;
                    }
                    break;
                case "NetzDesk.MacPage.SearchedVendorColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MacPage");
                        xamlMember = new XamlMember(this, "SearchedVendorColor", "String");
                        xamlMember.Getter = get_183_MacPage_SearchedVendorColor;
                        xamlMember.Setter = set_183_MacPage_SearchedVendorColor;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "OpenPaneLength", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_184_NavigationView_OpenPaneLength;
                        xamlMember.Setter = set_184_NavigationView_OpenPaneLength;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_185_NavigationView_PaneDisplayMode;
                        xamlMember.Setter = set_185_NavigationView_PaneDisplayMode;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsSettingsVisible", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_186_NavigationView_IsSettingsVisible;
                        xamlMember.Setter = set_186_NavigationView_IsSettingsVisible;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_187_NavigationView_IsBackButtonVisible;
                        xamlMember.Setter = set_187_NavigationView_IsBackButtonVisible;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_188_NavigationView_MenuItems;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "AlwaysShowHeader", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_189_NavigationView_AlwaysShowHeader;
                        xamlMember.Setter = set_189_NavigationView_AlwaysShowHeader;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_190_NavigationView_AutoSuggestBox;
                        xamlMember.Setter = set_190_NavigationView_AutoSuggestBox;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_191_NavigationView_CompactModeThresholdWidth;
                        xamlMember.Setter = set_191_NavigationView_CompactModeThresholdWidth;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_192_NavigationView_CompactPaneLength;
                        xamlMember.Setter = set_192_NavigationView_CompactPaneLength;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_193_NavigationView_ContentOverlay;
                        xamlMember.Setter = set_193_NavigationView_ContentOverlay;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_194_NavigationView_DisplayMode;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_195_NavigationView_ExpandedModeThresholdWidth;
                        xamlMember.Setter = set_195_NavigationView_ExpandedModeThresholdWidth;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_196_NavigationView_FooterMenuItems;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "FooterMenuItemsSource", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_197_NavigationView_FooterMenuItemsSource;
                        xamlMember.Setter = set_197_NavigationView_FooterMenuItemsSource;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "Header", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_198_NavigationView_Header;
                        xamlMember.Setter = set_198_NavigationView_Header;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_199_NavigationView_HeaderTemplate;
                        xamlMember.Setter = set_199_NavigationView_HeaderTemplate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsBackEnabled", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_200_NavigationView_IsBackEnabled;
                        xamlMember.Setter = set_200_NavigationView_IsBackEnabled;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsPaneOpen", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_201_NavigationView_IsPaneOpen;
                        xamlMember.Setter = set_201_NavigationView_IsPaneOpen;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_202_NavigationView_IsPaneToggleButtonVisible;
                        xamlMember.Setter = set_202_NavigationView_IsPaneToggleButtonVisible;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsPaneVisible", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_203_NavigationView_IsPaneVisible;
                        xamlMember.Setter = set_203_NavigationView_IsPaneVisible;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_204_NavigationView_IsTitleBarAutoPaddingEnabled;
                        xamlMember.Setter = set_204_NavigationView_IsTitleBarAutoPaddingEnabled;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_205_NavigationView_MenuItemContainerStyle;
                        xamlMember.Setter = set_205_NavigationView_MenuItemContainerStyle;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_206_NavigationView_MenuItemContainerStyleSelector;
                        xamlMember.Setter = set_206_NavigationView_MenuItemContainerStyleSelector;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_207_NavigationView_MenuItemTemplate;
                        xamlMember.Setter = set_207_NavigationView_MenuItemTemplate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_208_NavigationView_MenuItemTemplateSelector;
                        xamlMember.Setter = set_208_NavigationView_MenuItemTemplateSelector;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_209_NavigationView_MenuItemsSource;
                        xamlMember.Setter = set_209_NavigationView_MenuItemsSource;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_210_NavigationView_OverflowLabelMode;
                        xamlMember.Setter = set_210_NavigationView_OverflowLabelMode;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_211_NavigationView_PaneCustomContent;
                        xamlMember.Setter = set_211_NavigationView_PaneCustomContent;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_212_NavigationView_PaneFooter;
                        xamlMember.Setter = set_212_NavigationView_PaneFooter;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_213_NavigationView_PaneHeader;
                        xamlMember.Setter = set_213_NavigationView_PaneHeader;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_214_NavigationView_PaneTitle;
                        xamlMember.Setter = set_214_NavigationView_PaneTitle;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_215_NavigationView_PaneToggleButtonStyle;
                        xamlMember.Setter = set_215_NavigationView_PaneToggleButtonStyle;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "SelectedItem", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_216_NavigationView_SelectedItem;
                        xamlMember.Setter = set_216_NavigationView_SelectedItem;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_217_NavigationView_SelectionFollowsFocus;
                        xamlMember.Setter = set_217_NavigationView_SelectionFollowsFocus;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "SettingsItem", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_218_NavigationView_SettingsItem;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_219_NavigationView_ShoulderNavigationEnabled;
                        xamlMember.Setter = set_219_NavigationView_ShoulderNavigationEnabled;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                        xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_220_NavigationView_TemplateSettings;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_221_NavigationViewItem_Icon;
                        xamlMember.Setter = set_221_NavigationViewItem_Icon;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "SelectsOnInvoked", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_222_NavigationViewItem_SelectsOnInvoked;
                        xamlMember.Setter = set_222_NavigationViewItem_SelectsOnInvoked;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_223_NavigationViewItem_MenuItems;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_224_NavigationViewItem_CompactPaneLength;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_225_NavigationViewItem_HasUnrealizedChildren;
                        xamlMember.Setter = set_225_NavigationViewItem_HasUnrealizedChildren;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_226_NavigationViewItem_InfoBadge;
                        xamlMember.Setter = set_226_NavigationViewItem_InfoBadge;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "IsChildSelected", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_227_NavigationViewItem_IsChildSelected;
                        xamlMember.Setter = set_227_NavigationViewItem_IsChildSelected;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_228_NavigationViewItem_IsExpanded;
                        xamlMember.Setter = set_228_NavigationViewItem_IsExpanded;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                        xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_229_NavigationViewItem_MenuItemsSource;
                        xamlMember.Setter = set_229_NavigationViewItem_MenuItemsSource;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                        xamlMember = new XamlMember(this, "IsSelected", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_230_NavigationViewItemBase_IsSelected;
                        xamlMember.Setter = set_230_NavigationViewItemBase_IsSelected;
                    }
                    break;
                case "NetzDesk.PacketsPage.FilteredPackets":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketsPage");
                        xamlMember = new XamlMember(this, "FilteredPackets", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.PacketLog>");
                        xamlMember.Getter = get_231_PacketsPage_FilteredPackets;
                        xamlMember.Setter = set_231_PacketsPage_FilteredPackets;
                    }
                    break;
                case "NetzDesk.PacketLog.Time":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Time", "String");
                        xamlMember.Getter = get_232_PacketLog_Time;
                        xamlMember.Setter = set_232_PacketLog_Time;
                    }
                    break;
                case "NetzDesk.PacketLog.Source":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Source", "String");
                        xamlMember.Getter = get_233_PacketLog_Source;
                        xamlMember.Setter = set_233_PacketLog_Source;
                    }
                    break;
                case "NetzDesk.PacketLog.Destination":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Destination", "String");
                        xamlMember.Getter = get_234_PacketLog_Destination;
                        xamlMember.Setter = set_234_PacketLog_Destination;
                    }
                    break;
                case "NetzDesk.PacketLog.Protocol":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Protocol", "String");
                        xamlMember.Getter = get_235_PacketLog_Protocol;
                        xamlMember.Setter = set_235_PacketLog_Protocol;
                    }
                    break;
                case "NetzDesk.PacketLog.ProtocolColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "ProtocolColor", "String");
                        xamlMember.Getter = get_236_PacketLog_ProtocolColor;
                        xamlMember.Setter = set_236_PacketLog_ProtocolColor;
                    }
                    break;
                case "NetzDesk.PacketLog.Length":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Length", "String");
                        xamlMember.Getter = get_237_PacketLog_Length;
                        xamlMember.Setter = set_237_PacketLog_Length;
                    }
                    break;
                case "NetzDesk.PacketLog.Info":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.PacketLog");
                        xamlMember = new XamlMember(this, "Info", "String");
                        xamlMember.Getter = get_238_PacketLog_Info;
                        xamlMember.Setter = set_238_PacketLog_Info;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_239_RadioButtons_Items;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "Header", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_240_RadioButtons_Header;
                        xamlMember.Setter = set_240_RadioButtons_Header;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate" );
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_241_RadioButtons_HeaderTemplate;
                        xamlMember.Setter = set_241_RadioButtons_HeaderTemplate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "ItemTemplate", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_242_RadioButtons_ItemTemplate;
                        xamlMember.Setter = set_242_RadioButtons_ItemTemplate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "ItemsSource", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_243_RadioButtons_ItemsSource;
                        xamlMember.Setter = set_243_RadioButtons_ItemsSource;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "MaxColumns", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_244_RadioButtons_MaxColumns;
                        xamlMember.Setter = set_244_RadioButtons_MaxColumns;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "SelectedIndex", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_245_RadioButtons_SelectedIndex;
                        xamlMember.Setter = set_245_RadioButtons_SelectedIndex;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                        xamlMember = new XamlMember(this, "SelectedItem", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_246_RadioButtons_SelectedItem;
                        xamlMember.Setter = set_246_RadioButtons_SelectedItem;
                    }
                    break;
                case "NetzDesk.SmtpPage.MxRecords":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "MxRecords", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.MxRecordItem>");
                        xamlMember.Getter = get_247_SmtpPage_MxRecords;
                        xamlMember.Setter = set_247_SmtpPage_MxRecords;
                    }
                    break;
                case "NetzDesk.MxRecordItem.Preference":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MxRecordItem");
                        xamlMember = new XamlMember(this, "Preference", "Int32");
                        xamlMember.Getter = get_248_MxRecordItem_Preference;
                        xamlMember.Setter = set_248_MxRecordItem_Preference;
                    }
                    break;
                case "NetzDesk.MxRecordItem.Hostname":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MxRecordItem");
                        xamlMember = new XamlMember(this, "Hostname", "String");
                        xamlMember.Getter = get_249_MxRecordItem_Hostname;
                        xamlMember.Setter = set_249_MxRecordItem_Hostname;
                    }
                    break;
                case "NetzDesk.MxRecordItem.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MxRecordItem");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_250_MxRecordItem_IpAddress;
                        xamlMember.Setter = set_250_MxRecordItem_IpAddress;
                    }
                    break;
                case "NetzDesk.SmtpPage.IsMxEmpty":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "IsMxEmpty", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_251_SmtpPage_IsMxEmpty;
                        xamlMember.Setter = set_251_SmtpPage_IsMxEmpty;
                    }
                    break;
                case "NetzDesk.SmtpPage.RawSpf":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "RawSpf", "String");
                        xamlMember.Getter = get_252_SmtpPage_RawSpf;
                        xamlMember.Setter = set_252_SmtpPage_RawSpf;
                    }
                    break;
                case "NetzDesk.SmtpPage.HasSpf":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "HasSpf", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_253_SmtpPage_HasSpf;
                        xamlMember.Setter = set_253_SmtpPage_HasSpf;
                    }
                    break;
                case "NetzDesk.SmtpPage.HasNoSpf":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "HasNoSpf", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_254_SmtpPage_HasNoSpf;
                        xamlMember.Setter = set_254_SmtpPage_HasNoSpf;
                    }
                    break;
                case "NetzDesk.SmtpPage.SpfTags":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "SpfTags", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.SpfTagItem>");
                        xamlMember.Getter = get_255_SmtpPage_SpfTags;
                        xamlMember.Setter = set_255_SmtpPage_SpfTags;
                    }
                    break;
                case "NetzDesk.SpfTagItem.Prefix":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "Prefix", "String");
                        xamlMember.Getter = get_256_SpfTagItem_Prefix;
                        xamlMember.Setter = set_256_SpfTagItem_Prefix;
                    }
                    break;
                case "NetzDesk.SpfTagItem.Type":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "Type", "String");
                        xamlMember.Getter = get_257_SpfTagItem_Type;
                        xamlMember.Setter = set_257_SpfTagItem_Type;
                    }
                    break;
                case "NetzDesk.SpfTagItem.Value":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "Value", "String");
                        xamlMember.Getter = get_258_SpfTagItem_Value;
                        xamlMember.Setter = set_258_SpfTagItem_Value;
                    }
                    break;
                case "NetzDesk.SpfTagItem.Result":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "Result", "String");
                        xamlMember.Getter = get_259_SpfTagItem_Result;
                        xamlMember.Setter = set_259_SpfTagItem_Result;
                    }
                    break;
                case "NetzDesk.SpfTagItem.ResultColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "ResultColor", "String");
                        xamlMember.Getter = get_260_SpfTagItem_ResultColor;
                        xamlMember.Setter = set_260_SpfTagItem_ResultColor;
                    }
                    break;
                case "NetzDesk.SpfTagItem.Description":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpfTagItem");
                        xamlMember = new XamlMember(this, "Description", "String");
                        xamlMember.Getter = get_261_SpfTagItem_Description;
                        xamlMember.Setter = set_261_SpfTagItem_Description;
                    }
                    break;
                case "NetzDesk.SmtpPage.SpfTests":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "SpfTests", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TestResultItem>");
                        xamlMember.Getter = get_262_SmtpPage_SpfTests;
                        xamlMember.Setter = set_262_SmtpPage_SpfTests;
                    }
                    break;
                case "NetzDesk.TestResultItem.TestName":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TestResultItem");
                        xamlMember = new XamlMember(this, "TestName", "String");
                        xamlMember.Getter = get_263_TestResultItem_TestName;
                        xamlMember.Setter = set_263_TestResultItem_TestName;
                    }
                    break;
                case "NetzDesk.TestResultItem.ResultText":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TestResultItem");
                        xamlMember = new XamlMember(this, "ResultText", "String");
                        xamlMember.Getter = get_264_TestResultItem_ResultText;
                        xamlMember.Setter = set_264_TestResultItem_ResultText;
                    }
                    break;
                case "NetzDesk.TestResultItem.IconGlyph":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TestResultItem");
                        xamlMember = new XamlMember(this, "IconGlyph", "String");
                        xamlMember.Getter = get_265_TestResultItem_IconGlyph;
                        xamlMember.Setter = set_265_TestResultItem_IconGlyph;
                    }
                    break;
                case "NetzDesk.TestResultItem.IconColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TestResultItem");
                        xamlMember = new XamlMember(this, "IconColor", "String");
                        xamlMember.Getter = get_266_TestResultItem_IconColor;
                        xamlMember.Setter = set_266_TestResultItem_IconColor;
                    }
                    break;
                case "NetzDesk.SmtpPage.RawDmarc":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "RawDmarc", "String");
                        xamlMember.Getter = get_267_SmtpPage_RawDmarc;
                        xamlMember.Setter = set_267_SmtpPage_RawDmarc;
                    }
                    break;
                case "NetzDesk.SmtpPage.HasDmarc":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "HasDmarc", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_268_SmtpPage_HasDmarc;
                        xamlMember.Setter = set_268_SmtpPage_HasDmarc;
                    }
                    break;
                case "NetzDesk.SmtpPage.HasNoDmarc":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "HasNoDmarc", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_269_SmtpPage_HasNoDmarc;
                        xamlMember.Setter = set_269_SmtpPage_HasNoDmarc;
                    }
                    break;
                case "NetzDesk.SmtpPage.DmarcTags":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "DmarcTags", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.DmarcTagItem>");
                        xamlMember.Getter = get_270_SmtpPage_DmarcTags;
                        xamlMember.Setter = set_270_SmtpPage_DmarcTags;
                    }
                    break;
                case "NetzDesk.DmarcTagItem.Tag":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DmarcTagItem");
                        xamlMember = new XamlMember(this, "Tag", "String");
                        xamlMember.Getter = get_271_DmarcTagItem_Tag;
                        xamlMember.Setter = set_271_DmarcTagItem_Tag;
                    }
                    break;
                case "NetzDesk.DmarcTagItem.TagValue":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DmarcTagItem");
                        xamlMember = new XamlMember(this, "TagValue", "String");
                        xamlMember.Getter = get_272_DmarcTagItem_TagValue;
                        xamlMember.Setter = set_272_DmarcTagItem_TagValue;
                    }
                    break;
                case "NetzDesk.DmarcTagItem.Name":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DmarcTagItem");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_273_DmarcTagItem_Name;
                        xamlMember.Setter = set_273_DmarcTagItem_Name;
                    }
                    break;
                case "NetzDesk.DmarcTagItem.Description":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.DmarcTagItem");
                        xamlMember = new XamlMember(this, "Description", "String");
                        xamlMember.Getter = get_274_DmarcTagItem_Description;
                        xamlMember.Setter = set_274_DmarcTagItem_Description;
                    }
                    break;
                case "NetzDesk.SmtpPage.DmarcTests":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SmtpPage");
                        xamlMember = new XamlMember(this, "DmarcTests", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TestResultItem>");
                        xamlMember.Getter = get_275_SmtpPage_DmarcTests;
                        xamlMember.Setter = set_275_SmtpPage_DmarcTests;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                        xamlMember = new XamlMember(this, "IsIndeterminate", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_276_ProgressBar_IsIndeterminate;
                        xamlMember.Setter = set_276_ProgressBar_IsIndeterminate;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                        xamlMember = new XamlMember(this, "ShowError", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_277_ProgressBar_ShowError;
                        xamlMember.Setter = set_277_ProgressBar_ShowError;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                        xamlMember = new XamlMember(this, "ShowPaused", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_278_ProgressBar_ShowPaused;
                        xamlMember.Setter = set_278_ProgressBar_ShowPaused;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                        xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                        xamlMember.Getter = get_279_ProgressBar_TemplateSettings;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.SpeedtestPage.FileSizes":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "FileSizes", "System.Collections.ObjectModel.ObservableCollection`1<String>");
                        xamlMember.Getter = get_280_SpeedtestPage_FileSizes;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.SpeedtestPage.SelectedFileSize":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "SelectedFileSize", "String");
                        xamlMember.Getter = get_281_SpeedtestPage_SelectedFileSize;
                        xamlMember.Setter = set_281_SpeedtestPage_SelectedFileSize;
                    }
                    break;
                case "NetzDesk.SpeedtestPage.IsControlsEnabled":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "IsControlsEnabled", "Boolean");
                        xamlMember.Getter = get_282_SpeedtestPage_IsControlsEnabled;
                        xamlMember.Setter = set_282_SpeedtestPage_IsControlsEnabled;
                    }
                    break;
                case "NetzDesk.SpeedtestPage.DownloadSpeed":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "DownloadSpeed", "String");
                        xamlMember.Getter = get_283_SpeedtestPage_DownloadSpeed;
                        xamlMember.Setter = set_283_SpeedtestPage_DownloadSpeed;
                    }
                    break;
                case "NetzDesk.SpeedtestPage.ProgressValue":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "ProgressValue", "Double");
                        xamlMember.Getter = get_284_SpeedtestPage_ProgressValue;
                        xamlMember.Setter = set_284_SpeedtestPage_ProgressValue;
                    }
                    break;
                case "NetzDesk.SpeedtestPage.StatusText":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SpeedtestPage");
                        xamlMember = new XamlMember(this, "StatusText", "String");
                        xamlMember.Getter = get_285_SpeedtestPage_StatusText;
                        xamlMember.Setter = set_285_SpeedtestPage_StatusText;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.CidrOptions":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "CidrOptions", "System.Collections.ObjectModel.ObservableCollection`1<String>");
                        xamlMember.Getter = get_286_SubnetCalcPage_CidrOptions;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_287_SubnetCalcPage_IpAddress;
                        xamlMember.Setter = set_287_SubnetCalcPage_IpAddress;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.SelectedCidr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "SelectedCidr", "String");
                        xamlMember.Getter = get_288_SubnetCalcPage_SelectedCidr;
                        xamlMember.Setter = set_288_SubnetCalcPage_SelectedCidr;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.NetworkAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "NetworkAddress", "String");
                        xamlMember.Getter = get_289_SubnetCalcPage_NetworkAddress;
                        xamlMember.Setter = set_289_SubnetCalcPage_NetworkAddress;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.BroadcastAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "BroadcastAddress", "String");
                        xamlMember.Getter = get_290_SubnetCalcPage_BroadcastAddress;
                        xamlMember.Setter = set_290_SubnetCalcPage_BroadcastAddress;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.FirstHost":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "FirstHost", "String");
                        xamlMember.Getter = get_291_SubnetCalcPage_FirstHost;
                        xamlMember.Setter = set_291_SubnetCalcPage_FirstHost;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.LastHost":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "LastHost", "String");
                        xamlMember.Getter = get_292_SubnetCalcPage_LastHost;
                        xamlMember.Setter = set_292_SubnetCalcPage_LastHost;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.SubnetMask":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "SubnetMask", "String");
                        xamlMember.Getter = get_293_SubnetCalcPage_SubnetMask;
                        xamlMember.Setter = set_293_SubnetCalcPage_SubnetMask;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.WildcardMask":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "WildcardMask", "String");
                        xamlMember.Getter = get_294_SubnetCalcPage_WildcardMask;
                        xamlMember.Setter = set_294_SubnetCalcPage_WildcardMask;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.UsableHosts":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "UsableHosts", "String");
                        xamlMember.Getter = get_295_SubnetCalcPage_UsableHosts;
                        xamlMember.Setter = set_295_SubnetCalcPage_UsableHosts;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.BinaryIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "BinaryIp", "String");
                        xamlMember.Getter = get_296_SubnetCalcPage_BinaryIp;
                        xamlMember.Setter = set_296_SubnetCalcPage_BinaryIp;
                    }
                    break;
                case "NetzDesk.SubnetCalcPage.BinaryMask":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.SubnetCalcPage");
                        xamlMember = new XamlMember(this, "BinaryMask", "String");
                        xamlMember.Getter = get_297_SubnetCalcPage_BinaryMask;
                        xamlMember.Setter = set_297_SubnetCalcPage_BinaryMask;
                    }
                    break;
                case "NetzDesk.TopologyPage.Interfaces":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyPage");
                        xamlMember = new XamlMember(this, "Interfaces", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TopologyInterfaceNode>");
                        xamlMember.Getter = get_298_TopologyPage_Interfaces;
                        xamlMember.Setter = set_298_TopologyPage_Interfaces;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.Name":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_299_TopologyInterfaceNode_Name;
                        xamlMember.Setter = set_299_TopologyInterfaceNode_Name;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.BorderColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "BorderColor", "String");
                        xamlMember.Getter = get_300_TopologyInterfaceNode_BorderColor;
                        xamlMember.Setter = set_300_TopologyInterfaceNode_BorderColor;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.NameColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "NameColor", "String");
                        xamlMember.Getter = get_301_TopologyInterfaceNode_NameColor;
                        xamlMember.Setter = set_301_TopologyInterfaceNode_NameColor;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.IP":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "IP", "String");
                        xamlMember.Getter = get_302_TopologyInterfaceNode_IP;
                        xamlMember.Setter = set_302_TopologyInterfaceNode_IP;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.TextColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "TextColor", "String");
                        xamlMember.Getter = get_303_TopologyInterfaceNode_TextColor;
                        xamlMember.Setter = set_303_TopologyInterfaceNode_TextColor;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.InterfaceInfo":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "InterfaceInfo", "String");
                        xamlMember.Getter = get_304_TopologyInterfaceNode_InterfaceInfo;
                        xamlMember.Setter = set_304_TopologyInterfaceNode_InterfaceInfo;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.RxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "RxRate", "String");
                        xamlMember.Getter = get_305_TopologyInterfaceNode_RxRate;
                        xamlMember.Setter = set_305_TopologyInterfaceNode_RxRate;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.RateRxColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "RateRxColor", "String");
                        xamlMember.Getter = get_306_TopologyInterfaceNode_RateRxColor;
                        xamlMember.Setter = set_306_TopologyInterfaceNode_RateRxColor;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.TxRate":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "TxRate", "String");
                        xamlMember.Getter = get_307_TopologyInterfaceNode_TxRate;
                        xamlMember.Setter = set_307_TopologyInterfaceNode_TxRate;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.RateTxColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "RateTxColor", "String");
                        xamlMember.Getter = get_308_TopologyInterfaceNode_RateTxColor;
                        xamlMember.Setter = set_308_TopologyInterfaceNode_RateTxColor;
                    }
                    break;
                case "NetzDesk.TopologyInterfaceNode.Remotes":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyInterfaceNode");
                        xamlMember = new XamlMember(this, "Remotes", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.TopologyRemoteNode>");
                        xamlMember.Getter = get_309_TopologyInterfaceNode_Remotes;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.TopologyRemoteNode.ConnectionLine":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyRemoteNode");
                        xamlMember = new XamlMember(this, "ConnectionLine", "String");
                        xamlMember.Getter = get_310_TopologyRemoteNode_ConnectionLine;
                        xamlMember.Setter = set_310_TopologyRemoteNode_ConnectionLine;
                    }
                    break;
                case "NetzDesk.TopologyRemoteNode.IP":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyRemoteNode");
                        xamlMember = new XamlMember(this, "IP", "String");
                        xamlMember.Getter = get_311_TopologyRemoteNode_IP;
                        xamlMember.Setter = set_311_TopologyRemoteNode_IP;
                    }
                    break;
                case "NetzDesk.TopologyRemoteNode.Details":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyRemoteNode");
                        xamlMember = new XamlMember(this, "Details", "String");
                        xamlMember.Getter = get_312_TopologyRemoteNode_Details;
                        xamlMember.Setter = set_312_TopologyRemoteNode_Details;
                    }
                    break;
                case "NetzDesk.TopologyPage.StatsNodes":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyPage");
                        xamlMember = new XamlMember(this, "StatsNodes", "String");
                        xamlMember.Getter = get_313_TopologyPage_StatsNodes;
                        xamlMember.Setter = set_313_TopologyPage_StatsNodes;
                    }
                    break;
                case "NetzDesk.TopologyPage.StatsConnections":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyPage");
                        xamlMember = new XamlMember(this, "StatsConnections", "String");
                        xamlMember.Getter = get_314_TopologyPage_StatsConnections;
                        xamlMember.Setter = set_314_TopologyPage_StatsConnections;
                    }
                    break;
                case "NetzDesk.TopologyPage.StatsRemotes":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TopologyPage");
                        xamlMember = new XamlMember(this, "StatsRemotes", "String");
                        xamlMember.Getter = get_315_TopologyPage_StatsRemotes;
                        xamlMember.Setter = set_315_TopologyPage_StatsRemotes;
                    }
                    break;
                case "NetzDesk.TracePage.Hops":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TracePage");
                        xamlMember = new XamlMember(this, "Hops", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.MtrHop>");
                        xamlMember.Getter = get_316_TracePage_Hops;
                        xamlMember.Setter = set_316_TracePage_Hops;
                    }
                    break;
                case "NetzDesk.MtrHop.HopNumber":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "HopNumber", "Int32");
                        xamlMember.Getter = get_317_MtrHop_HopNumber;
                        xamlMember.Setter = set_317_MtrHop_HopNumber;
                    }
                    break;
                case "NetzDesk.MtrHop.IpAddress":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "IpAddress", "String");
                        xamlMember.Getter = get_318_MtrHop_IpAddress;
                        xamlMember.Setter = set_318_MtrHop_IpAddress;
                    }
                    break;
                case "NetzDesk.MtrHop.Hostname":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "Hostname", "String");
                        xamlMember.Getter = get_319_MtrHop_Hostname;
                        xamlMember.Setter = set_319_MtrHop_Hostname;
                    }
                    break;
                case "NetzDesk.MtrHop.Sent":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "Sent", "Int32");
                        xamlMember.Getter = get_320_MtrHop_Sent;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.Received":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "Received", "Int32");
                        xamlMember.Getter = get_321_MtrHop_Received;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.Best":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "Best", "Double");
                        xamlMember.Getter = get_322_MtrHop_Best;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.Worst":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "Worst", "Double");
                        xamlMember.Getter = get_323_MtrHop_Worst;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.TotalTime":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "TotalTime", "Int64");
                        xamlMember.Getter = get_324_MtrHop_TotalTime;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.PreviousLast":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "PreviousLast", "Double");
                        xamlMember.Getter = get_325_MtrHop_PreviousLast;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.LastStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "LastStr", "String");
                        xamlMember.Getter = get_326_MtrHop_LastStr;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.JitterStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "JitterStr", "String");
                        xamlMember.Getter = get_327_MtrHop_JitterStr;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.AvgStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "AvgStr", "String");
                        xamlMember.Getter = get_328_MtrHop_AvgStr;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.BestStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "BestStr", "String");
                        xamlMember.Getter = get_329_MtrHop_BestStr;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.WorstStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "WorstStr", "String");
                        xamlMember.Getter = get_330_MtrHop_WorstStr;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.LossString":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "LossString", "String");
                        xamlMember.Getter = get_331_MtrHop_LossString;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.MtrHop.LossColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.MtrHop");
                        xamlMember = new XamlMember(this, "LossColor", "String");
                        xamlMember.Getter = get_332_MtrHop_LossColor;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.TracePage.IsListEmpty":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.TracePage");
                        xamlMember = new XamlMember(this, "IsListEmpty", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_333_TracePage_IsListEmpty;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.WolPage.TargetIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolPage");
                        xamlMember = new XamlMember(this, "TargetIp", "String");
                        xamlMember.Getter = get_334_WolPage_TargetIp;
                        xamlMember.Setter = set_334_WolPage_TargetIp;
                    }
                    break;
                case "NetzDesk.WolPage.TargetMac":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolPage");
                        xamlMember = new XamlMember(this, "TargetMac", "String");
                        xamlMember.Getter = get_335_WolPage_TargetMac;
                        xamlMember.Setter = set_335_WolPage_TargetMac;
                    }
                    break;
                case "NetzDesk.WolPage.IsActionRunning":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolPage");
                        xamlMember = new XamlMember(this, "IsActionRunning", "Boolean");
                        xamlMember.Getter = get_336_WolPage_IsActionRunning;
                        xamlMember.Setter = set_336_WolPage_IsActionRunning;
                    }
                    break;
                case "NetzDesk.WolPage.LogEntries":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolPage");
                        xamlMember = new XamlMember(this, "LogEntries", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.WolLogEntry>");
                        xamlMember.Getter = get_337_WolPage_LogEntries;
                        xamlMember.Setter = set_337_WolPage_LogEntries;
                    }
                    break;
                case "NetzDesk.WolLogEntry.Time":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolLogEntry");
                        xamlMember = new XamlMember(this, "Time", "String");
                        xamlMember.Getter = get_338_WolLogEntry_Time;
                        xamlMember.Setter = set_338_WolLogEntry_Time;
                    }
                    break;
                case "NetzDesk.WolLogEntry.Message":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolLogEntry");
                        xamlMember = new XamlMember(this, "Message", "String");
                        xamlMember.Getter = get_339_WolLogEntry_Message;
                        xamlMember.Setter = set_339_WolLogEntry_Message;
                    }
                    break;
                case "NetzDesk.WolLogEntry.Color":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.WolLogEntry");
                        xamlMember = new XamlMember(this, "Color", "String");
                        xamlMember.Getter = get_340_WolLogEntry_Color;
                        xamlMember.Setter = set_340_WolLogEntry_Color;
                    }
                    break;
                case "NetzDesk.ZoneLookupPage.CurrentDomain":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneLookupPage");
                        xamlMember = new XamlMember(this, "CurrentDomain", "String");
                        xamlMember.Getter = get_341_ZoneLookupPage_CurrentDomain;
                        xamlMember.Setter = set_341_ZoneLookupPage_CurrentDomain;
                    }
                    break;
                case "NetzDesk.ZoneLookupPage.RecordCountStr":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneLookupPage");
                        xamlMember = new XamlMember(this, "RecordCountStr", "String");
                        xamlMember.Getter = get_342_ZoneLookupPage_RecordCountStr;
                        xamlMember.Setter = set_342_ZoneLookupPage_RecordCountStr;
                    }
                    break;
                case "NetzDesk.ZoneLookupPage.CurrentIp":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneLookupPage");
                        xamlMember = new XamlMember(this, "CurrentIp", "String");
                        xamlMember.Getter = get_343_ZoneLookupPage_CurrentIp;
                        xamlMember.Setter = set_343_ZoneLookupPage_CurrentIp;
                    }
                    break;
                case "NetzDesk.ZoneLookupPage.ZoneRecords":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneLookupPage");
                        xamlMember = new XamlMember(this, "ZoneRecords", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.ZoneRecordItem>");
                        xamlMember.Getter = get_344_ZoneLookupPage_ZoneRecords;
                        xamlMember.Setter = set_344_ZoneLookupPage_ZoneRecords;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.Name":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_345_ZoneRecordItem_Name;
                        xamlMember.Setter = set_345_ZoneRecordItem_Name;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.Type":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "Type", "String");
                        xamlMember.Getter = get_346_ZoneRecordItem_Type;
                        xamlMember.Setter = set_346_ZoneRecordItem_Type;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.Ttl":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "Ttl", "String");
                        xamlMember.Getter = get_347_ZoneRecordItem_Ttl;
                        xamlMember.Setter = set_347_ZoneRecordItem_Ttl;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.Value":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "Value", "String");
                        xamlMember.Getter = get_348_ZoneRecordItem_Value;
                        xamlMember.Setter = set_348_ZoneRecordItem_Value;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.IsClickable":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "IsClickable", "Boolean");
                        xamlMember.Getter = get_349_ZoneRecordItem_IsClickable;
                        xamlMember.Setter = set_349_ZoneRecordItem_IsClickable;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.TypeColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "TypeColor", "String");
                        xamlMember.Getter = get_350_ZoneRecordItem_TypeColor;
                        xamlMember.Setter = set_350_ZoneRecordItem_TypeColor;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.RowBackground":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "RowBackground", "String");
                        xamlMember.Getter = get_351_ZoneRecordItem_RowBackground;
                        xamlMember.Setter = set_351_ZoneRecordItem_RowBackground;
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.IsClickableVis":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "IsClickableVis", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_352_ZoneRecordItem_IsClickableVis;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.ZoneRecordItem.IsNotClickableVis":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneRecordItem");
                        xamlMember = new XamlMember(this, "IsNotClickableVis", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_353_ZoneRecordItem_IsNotClickableVis;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "NetzDesk.ZoneLookupPage.ReverseIpRecords":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ZoneLookupPage");
                        xamlMember = new XamlMember(this, "ReverseIpRecords", "System.Collections.ObjectModel.ObservableCollection`1<NetzDesk.ReverseIpDetailItem>");
                        xamlMember.Getter = get_354_ZoneLookupPage_ReverseIpRecords;
                        xamlMember.Setter = set_354_ZoneLookupPage_ReverseIpRecords;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.Key":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "Key", "String");
                        xamlMember.Getter = get_355_ReverseIpDetailItem_Key;
                        xamlMember.Setter = set_355_ReverseIpDetailItem_Key;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.Value":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "Value", "String");
                        xamlMember.Getter = get_356_ReverseIpDetailItem_Value;
                        xamlMember.Setter = set_356_ReverseIpDetailItem_Value;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.ValueColor":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "ValueColor", "String");
                        xamlMember.Getter = get_357_ReverseIpDetailItem_ValueColor;
                        xamlMember.Setter = set_357_ReverseIpDetailItem_ValueColor;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.RowBackground":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "RowBackground", "String");
                        xamlMember.Getter = get_358_ReverseIpDetailItem_RowBackground;
                        xamlMember.Setter = set_358_ReverseIpDetailItem_RowBackground;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.ValueFontFamily":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "ValueFontFamily", "String");
                        xamlMember.Getter = get_359_ReverseIpDetailItem_ValueFontFamily;
                        xamlMember.Setter = set_359_ReverseIpDetailItem_ValueFontFamily;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.ValueFontWeight":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "ValueFontWeight", "String");
                        xamlMember.Getter = get_360_ReverseIpDetailItem_ValueFontWeight;
                        xamlMember.Setter = set_360_ReverseIpDetailItem_ValueFontWeight;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.IconGlyph":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "IconGlyph", "String");
                        xamlMember.Getter = get_361_ReverseIpDetailItem_IconGlyph;
                        xamlMember.Setter = set_361_ReverseIpDetailItem_IconGlyph;
                    }
                    break;
                case "NetzDesk.ReverseIpDetailItem.HasIcon":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("NetzDesk.ReverseIpDetailItem");
                        xamlMember = new XamlMember(this, "HasIcon", "Microsoft.UI.Xaml.Visibility");
                        xamlMember.Getter = get_362_ReverseIpDetailItem_HasIcon;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>" );
                        xamlMember.Getter = get_363_TreeViewNode_Children;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_364_TreeViewNode_Content;
                        xamlMember.Setter = set_364_TreeViewNode_Content;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "Depth", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_365_TreeViewNode_Depth;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "HasChildren", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_366_TreeViewNode_HasChildren;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                        xamlMember.Getter = get_367_TreeViewNode_HasUnrealizedChildren;
                        xamlMember.Setter = set_367_TreeViewNode_HasUnrealizedChildren;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_368_TreeViewNode_IsExpanded;
                        xamlMember.Setter = set_368_TreeViewNode_IsExpanded;
                    }
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                    {
                        XamlUserType xamlUserType = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                        xamlMember = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode" );
                        xamlMember.Getter = get_369_TreeViewNode_Parent;
                        xamlMember.SetIsReadOnly();
                    }
                    break;
                }
                return xamlMember;
            }
        }
}
