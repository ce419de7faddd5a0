/*
 * Hosts the application shell, a Mica window with an extended title bar whose navigation menu
 * loads diagnostic pages into a content frame. The constructor publishes the instance, sizes the
 * window, sets its icon and applies the theme. It then reapplies the theme whenever the element
 * theme or the system colours change. Menu invocations map a string tag to a page type.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI.ViewManagement;
using WinRT.Interop;
using Microsoft.UI.Windowing;
using Microsoft.UI;

namespace NetzDesk
{
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed window and is null
        /// until one exists.
        /// </summary>
        public static MainWindow Current { get; private set; }
        // Held by the window, since UISettings raises ColorValuesChanged only while it is alive.
        private readonly UISettings _uiSettings = new();
        public MainWindow()
        {
            Current = this; InitializeComponent();
            ExtendsContentIntoTitleBar = true; SystemBackdrop = new MicaBackdrop(); SetTitleBar(AppTitleBar);
            SetWindowSize(1280, 920); // Default launch size
            SetWindowIcon();
            ApplyTheme();
            // The handler is attached only when ActualTheme differs from Default, and then
            // reapplies the theme whenever the element's resolved theme changes.
            if (RootGrid.ActualTheme != ElementTheme.Default) RootGrid.ActualThemeChanged += (s, e) => ApplyTheme();
            // ColorValuesChanged can arrive off the UI thread, so ApplyTheme, which touches UI
            // elements, is queued onto the window's dispatcher.
            _uiSettings.ColorValuesChanged += (sender, args) => DispatcherQueue.TryEnqueue(() => ApplyTheme());
        }

        private void SetWindowSize(int width, int height)
        {
            try
            {
                // Resolves the native handle to the AppWindow that exposes resizing; any failure
                // is swallowed and the window keeps its default size.
                var hWnd = WindowNative.GetWindowHandle(this);
                var windowId = Win32Interop.GetWindowIdFromWindow(hWnd);
                var appWindow = AppWindow.GetFromWindowId(windowId);
                
                // Ensure the size is applied
                appWindow.Resize(new Windows.Graphics.SizeInt32 { Width = width, Height = height });
            }
            catch { }
        }

        private void SetWindowIcon()
        {
            try
            {
                var hWnd = WindowNative.GetWindowHandle(this);
                var windowId = Win32Interop.GetWindowIdFromWindow(hWnd);
                var appWindow = AppWindow.GetFromWindowId(windowId);
                appWindow.SetIcon("NetzDesk_Logo.ico");
            }
            catch { }
        }

        public void ApplyTheme()
        {
            // For example, "Light" gives ElementTheme.Light, while any other string, such as
            // "System", falls back to Default and follows the app theme.
            string pref = SettingsManager.Instance.GetThemePreference();
            RootGrid.RequestedTheme = pref switch { "Light" => ElementTheme.Light, "Dark" => ElementTheme.Dark, _ => ElementTheme.Default };
            try
            {
                var hWnd = WindowNative.GetWindowHandle(this);
                var windowId = Win32Interop.GetWindowIdFromWindow(hWnd);
                var appWindow = AppWindow.GetFromWindowId(windowId);
                var titleBar = appWindow.TitleBar;
                // Caption colours need a concrete light or dark decision, so Default is resolved
                // through the application's requested theme.
                bool isDark = RootGrid.RequestedTheme == ElementTheme.Dark || (RootGrid.RequestedTheme == ElementTheme.Default && Application.Current.RequestedTheme == ApplicationTheme.Dark);
                // Buttons draw white on dark and black on light. Hover backgrounds and inactive
                // foregrounds use that colour at lower alpha, and every background stays
                // transparent.
                var wb = isDark ? Colors.White : Colors.Black; var t = Colors.Transparent;
                var bh = isDark ? Windows.UI.Color.FromArgb(0x19, 0xFF, 0xFF, 0xFF) : Windows.UI.Color.FromArgb(0x19, 0x00, 0x00, 0x00);
                var ih = isDark ? Windows.UI.Color.FromArgb(0x64, 0xFF, 0xFF, 0xFF) : Windows.UI.Color.FromArgb(0x64, 0x00, 0x00, 0x00);
                titleBar.BackgroundColor = t; titleBar.InactiveBackgroundColor = t; titleBar.ButtonForegroundColor = wb; titleBar.ButtonBackgroundColor = t;
                titleBar.ButtonHoverForegroundColor = wb; titleBar.ButtonHoverBackgroundColor = bh; titleBar.ButtonInactiveForegroundColor = ih; titleBar.ButtonInactiveBackgroundColor = t;
            }
            catch { }
        }

        private void NavView_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first menu entry and loads the dashboard, so the frame is not empty at
            // startup and the highlight matches the page.
            NavView.SelectedItem = NavView.MenuItems[0]; NavigateToView("Dashboard");
        }

        private void NavView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
        {
            // Invocations without a container or Tag are ignored. The settings entry, which
            // NavigationView creates without a Tag, maps to "Settings" whatever its tag is.
            if (args.IsSettingsInvoked || (args.InvokedItemContainer != null && args.InvokedItemContainer.Tag != null))
                NavigateToView(args.IsSettingsInvoked ? "Settings" : args.InvokedItemContainer.Tag.ToString());
        }

        private void NavigateToView(string tag)
        {
            // Unrecognised tags fall back to the dashboard page.
            Type pageType = tag switch { "Dashboard" => typeof(DashboardPage), "Connections" => typeof(ConnectionsPage), "Packets" => typeof(PacketsPage), "Topology" => typeof(TopologyPage), "AD" => typeof(AdDiagnosePage), "ARP" => typeof(ArpPage), "DHCP" => typeof(DhcpPage), "DNS" => typeof(DnsPage), "ZoneLookup" => typeof(ZoneLookupPage), "EmailHeader" => typeof(EmailHeaderPage), "ICMP" => typeof(IcmpPage), "MAC" => typeof(MacPage), "SMTP" => typeof(SmtpPage), "Speedtest" => typeof(SpeedtestPage), "SubnetCalc" => typeof(SubnetCalcPage), "Trace" => typeof(TracePage), "WOL" => typeof(WolPage), "HOSTS" => typeof(HostsPage), "Settings" => typeof(SettingsPage), _ => typeof(DashboardPage) };

            ContentFrame.Navigate(pageType, "All");
        }
    }
}
