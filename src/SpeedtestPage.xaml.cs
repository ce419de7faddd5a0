/*
 * Measures download throughput from a public test server. A button click resets the bound display
 * state, then tries the mirrors in order, following up to five redirects by hand, and keeps the
 * first URL that answers with success. Four background tasks then download that URL at the same
 * time, adding into one shared byte counter, and roughly every 200 ms they post speed, progress
 * and status to the UI thread. Each run gets its own cancellation source, which a second click or
 * unloading the page cancels, and the click handler's finally block always restores the idle
 * controls.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace NetzDesk
{
    public sealed partial class SpeedtestPage : Page, INotifyPropertyChanged
    {
        /// <summary>
        /// The mirror URLs match these entries as exact strings, and any value other than "100 MB"
        /// or "1 GB" selects the 10GB file.
        /// </summary>
        public ObservableCollection<string> FileSizes { get; } = new ObservableCollection<string> { "100 MB", "1 GB", "10 GB" };

        private string _selectedFileSize = "100 MB";
        public string SelectedFileSize
        {
            get => _selectedFileSize;
            // Raises PropertyChanged only on a real change, so the TwoWay ComboBox binding does
            // not loop and the OneWay bindings refresh only when needed.
            set
            {
                if (_selectedFileSize != value)
                {
                    _selectedFileSize = value;
                    OnPropertyChanged(nameof(SelectedFileSize));
                }
            }
        }

        private bool _isControlsEnabled = true;
        /// <summary>
        /// Bound to the ComboBox's IsEnabled, so the file size can't change while a run is going.
        /// </summary>
        public bool IsControlsEnabled
        {
            get => _isControlsEnabled;
            set
            {
                if (_isControlsEnabled != value)
                {
                    _isControlsEnabled = value;
                    OnPropertyChanged(nameof(IsControlsEnabled));
                }
            }
        }

        private string _downloadSpeed = "0.00";
        public string DownloadSpeed
        {
            get => _downloadSpeed;
            set
            {
                if (_downloadSpeed != value)
                {
                    _downloadSpeed = value;
                    OnPropertyChanged(nameof(DownloadSpeed));
                }
            }
        }

        private double _progressValue;
        /// <summary>
        /// Percentage for a ProgressBar whose Maximum is 100; UpdateUI clamps it to at most 100.
        /// </summary>
        public double ProgressValue
        {
            get => _progressValue;
            set
            {
                if (_progressValue != value)
                {
                    _progressValue = value;
                    OnPropertyChanged(nameof(ProgressValue));
                }
            }
        }

        private string _statusText = "Bereit für den Test.";
        public string StatusText
        {
            get => _statusText;
            set
            {
                if (_statusText != value)
                {
                    _statusText = value;
                    OnPropertyChanged(nameof(StatusText));
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// _isRunning decides whether a click starts or cancels, and _cts always belongs to the
        /// current run.
        /// </summary>
        private bool _isRunning = false;
        private CancellationTokenSource? _cts;

        public SpeedtestPage()
        {
            this.InitializeComponent();
            this.Unloaded += Page_Unloaded;
        }

        /// <summary>
        /// Cancelling here stops the probe and the download tasks when the user leaves the page.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _cts?.Cancel();
            _isRunning = false;
        }

        /// <summary>
        /// A click during a run only cancels it, and the outcome then arrives through the catch
        /// blocks of the click that started it.
        /// </summary>
        private async void StartBtn_Click(object sender, RoutedEventArgs e)
        {
            if (_isRunning)
            {
                _cts?.Cancel();
                return;
            }

            _isRunning = true;
            IsControlsEnabled = false;

            StartText.Text = "Abbrechen";
            StartIcon.Glyph = "\uE71A";
            ProgressValue = 0;
            DownloadSpeed = "0.00";
            StatusText = "Initialisiere parallele Test-Umgebung...";

            // A new source for every run, because a cancelled source stays cancelled.
            _cts = new CancellationTokenSource();

            try
            {
                await RunMultiStreamSpeedtestAsync(_cts.Token);
                StatusText = "Test erfolgreich abgeschlossen.";
            }
            catch (OperationCanceledException)
            {
                StatusText = "Test manuell abgebrochen.";
            }
            catch (Exception ex)
            {
                StatusText = "Fehler beim Test: " + ex.Message;
            }
            finally
            {
                // Runs on success, cancellation and error alike, so the button and ComboBox always
                // return to their idle state.
                _isRunning = false;
                IsControlsEnabled = true;

                StartText.Text = "Start Test";
                StartIcon.Glyph = "\uE768";
            }
        }

        /// <summary>
        /// Follows 3xx responses by hand because the handler has auto-redirect turned off,
        /// resolving a relative Location against the current URL. Each redirect response is
        /// disposed before the next request, while a non-redirect response, or a 3xx without
        /// Location, ends the loop and goes undisposed to the caller, who then owns it.
        /// </summary>
        private async Task<HttpResponseMessage> GetResponseWithRedirectsAsync(HttpClient client, string url, CancellationToken token)
        {
            string currentUrl = url;
            HttpResponseMessage? response = null;
            int maxRedirects = 5;

            for (int i = 0; i < maxRedirects; i++)
            {
                // ResponseHeadersRead returns once the headers arrive, so probing a mirror does
                // not download the body.
                response = await client.GetAsync(currentUrl, HttpCompletionOption.ResponseHeadersRead, token);

                if ((int)response.StatusCode >= 300 && (int)response.StatusCode <= 399 && response.Headers.Location != null)
                {
                    currentUrl = response.Headers.Location.IsAbsoluteUri
                        ? response.Headers.Location.AbsoluteUri
                        : new Uri(new Uri(currentUrl), response.Headers.Location).AbsoluteUri;

                    response.Dispose();
                }
                else
                {
                    break;
                }
            }

            return response!;
        }

        private async Task RunMultiStreamSpeedtestAsync(CancellationToken token)
        {
            // UpdateUI divides progress by four times the file size, so that factor must stay
            // equal to this count.
            int parallelStreams = 4;
            string[] mirrors = new string[]
            {
                $"https://www.speedtestx.de/test-files/{(SelectedFileSize == "100 MB" ? "100MB.bin" : SelectedFileSize == "1 GB" ? "1GB.bin" : "10GB.bin")}",
                $"https://speed.hetzner.de/{(SelectedFileSize == "100 MB" ? "100MB.bin" : SelectedFileSize == "1 GB" ? "1GB.bin" : "10GB.bin")}",
                $"https://ash-speed.hetzner.com/{(SelectedFileSize == "100 MB" ? "100MB.bin" : SelectedFileSize == "1 GB" ? "1GB.bin" : "10GB.bin")}"
            };

            // With auto-redirect off, only GetResponseWithRedirectsAsync follows redirects, and
            // the stream requests go straight to finalUrl.
            using var handler = new HttpClientHandler
            {
                AllowAutoRedirect = false
            };

            // With no client timeout, large downloads are stopped only by the cancellation tokens.
            using var client = new HttpClient(handler) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

            HttpResponseMessage? initialResponse = null;
            string finalUrl = "";

            foreach (var mirror in mirrors)
            {
                try
                {
                    // Each mirror probe gets at most 10 seconds, and linking to the run's token
                    // lets a user cancel stop the probe too.
                    using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(token);
                    linkedCts.CancelAfter(TimeSpan.FromSeconds(10));

                    initialResponse = await GetResponseWithRedirectsAsync(client, mirror, linkedCts.Token);

                    if (initialResponse != null && initialResponse.IsSuccessStatusCode)
                    {
                        // The returned response's RequestMessage is the last request of the
                        // redirect chain, so all streams use the resolved address.
                        finalUrl = initialResponse.RequestMessage!.RequestUri!.ToString();
                        break;
                    }
                    initialResponse?.Dispose();
                    initialResponse = null;
                }
                catch
                {
                    // Any failure, including the 10-second timeout, drops this mirror and moves on
                    // to the next; a user cancel ends the run as cancelled.
                    initialResponse?.Dispose();
                    initialResponse = null;
                    token.ThrowIfCancellationRequested();
                    continue;
                }
            }

            if (initialResponse == null) throw new Exception("Keine Verbindung zu den Test-Servern möglich.");

            // Content-Length is the size each stream will download, with a fixed fallback when the
            // header is missing. The probe is disposed without its body ever being read.
            long totalFileSize = initialResponse.Content.Headers.ContentLength ?? 104857600;
            initialResponse.Dispose();

            // Shared by all four tasks and incremented only through Interlocked.Add.
            long totalBytesReadAcrossAllStreams = 0;

            var tasks = new System.Collections.Generic.List<Task>();
            Exception? streamError = null;
            var stopwatch = Stopwatch.StartNew();
            // stopwatch times the whole download, while uiUpdateTimer only spaces out UI updates
            // and is restarted by UpdateUI.
            var uiUpdateTimer = Stopwatch.StartNew();

            for (int i = 0; i < parallelStreams; i++)
            {
                tasks.Add(Task.Run(async () =>
                {
                    // Cancellation is rethrown so that Task.WhenAll ends as cancelled and the
                    // click handler reports the abort. Any other error ends only this stream, and
                    // the bytes it already counted remain in the total; it is kept so that a run
                    // in which no stream read anything reports it.
                    try
                    {
                        using HttpResponseMessage resp = await client.GetAsync(finalUrl, HttpCompletionOption.ResponseHeadersRead, token);
                        resp.EnsureSuccessStatusCode();

                        using Stream stream = await resp.Content.ReadAsStreamAsync(token);

                        // Each stream reads into its own 64 KiB buffer.
                        byte[] buffer = new byte[65536];
                        int read;
                        while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                        {
                            Interlocked.Add(ref totalBytesReadAcrossAllStreams, read);

                            if (uiUpdateTimer.ElapsedMilliseconds > 200)
                            {
                                UpdateUI(totalBytesReadAcrossAllStreams, totalFileSize, stopwatch.Elapsed.TotalSeconds, uiUpdateTimer);
                            }
                        }
                    }
                    catch (OperationCanceledException) { throw; }
                    catch (Exception ex) { streamError = ex; }
                }, token));
            }

            // Completes when every stream has ended, and throws if any of them was cancelled.
            await Task.WhenAll(tasks);
            if (totalBytesReadAcrossAllStreams == 0 && streamError != null) throw streamError;

            stopwatch.Stop();
            // The final update uses the stopped stopwatch's total time, passes no timer and shows
            // the completed status.
            UpdateUI(totalBytesReadAcrossAllStreams, totalFileSize, stopwatch.Elapsed.TotalSeconds, null!, true);
        }

        private void UpdateUI(long bytesRead, long totalSize, double elapsedSeconds, Stopwatch timer, bool isFinal = false)
        {
            // Avoids dividing by zero when no time has passed yet.
            if (elapsedSeconds <= 0) return;

            // Counts in 1024-based megabytes, so 50 MiB read in 4 s gives 50 × 8 / 4 = 100.00
            // Mbit/s.
            double mbit = (bytesRead / 1024.0 / 1024.0) * 8.0 / elapsedSeconds;
            // All four streams download the whole file, so with totalSize 100 and 200 bytes read
            // the result is 200 / 400 = 50 %.
            double progress = ((double)bytesRead / (totalSize * 4)) * 100.0;

            // UpdateUI is called from worker threads, so the bound properties are set on the UI
            // thread, using the values computed before the call.
            DispatcherQueue.TryEnqueue(() =>
            {
                DownloadSpeed = mbit.ToString("F2");
                ProgressValue = Math.Min(progress, 100);
                StatusText = isFinal ? "Test abgeschlossen." : $"Multi-Stream Download läuft... ({bytesRead / 1024.0 / 1024.0:F1} MB übertragen)";
            });

            // The final call passes a null timer, and the null-conditional operator skips the
            // restart in that case.
            timer?.Restart();
        }
    }
}
