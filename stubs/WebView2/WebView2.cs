// Stand-in for the WebView2 browser control (Microsoft.Web.WebView2: WinForms control and Core),
// which needs Windows' Edge runtime and cannot run here. It renders no page and runs no script:
// navigating records the URL in a back/forward history and raises SourceChanged, host objects and
// scripts are kept where a caller can read them, and each navigation and script is written to
// standard output as one line. Its tasks complete at once.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2SourceChangedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        public string Uri { get; set; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;

        public readonly Dictionary<string, object> HostObjects = new Dictionary<string, object>();
        public readonly List<string> Scripts = new List<string>();

        internal event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;
        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested;

        public string Source
        {
            get { return current < 0 ? "about:blank" : history[current]; }
        }

        public bool CanGoBack
        {
            get { return current > 0; }
        }

        public bool CanGoForward
        {
            get { return current < history.Count - 1; }
        }

        public void Navigate(string uri)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(uri);
            GoTo(history.Count - 1);
        }

        public void GoBack()
        {
            if (CanGoBack) GoTo(current - 1);
        }

        public void GoForward()
        {
            if (CanGoForward) GoTo(current + 1);
        }

        public void Reload()
        {
            Console.WriteLine("WebView2 stand-in: reload " + Source);
        }

        public void AddHostObjectToScript(string name, object rawObject)
        {
            HostObjects[name] = rawObject;
        }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            Scripts.Add(javaScript);
            string line = Regex.Replace(javaScript.Trim(), @"\s+", " ");
            // Only the start of a script is shown: a login script carries the password further on.
            Console.WriteLine("WebView2 stand-in: script " + (line.Length > 80 ? line.Substring(0, 80) + "..." : line));
            return Task.FromResult("null");
        }

        private void GoTo(int index)
        {
            current = index;
            Console.WriteLine("WebView2 stand-in: navigate " + Source);
            SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    using Microsoft.Web.WebView2.Core;

    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2();
                CoreWebView2.SourceChanged += (sender, e) => SourceChanged?.Invoke(this, e);
            }
            return Task.FromResult(true);
        }

        public Uri Source
        {
            get { return CoreWebView2 == null ? null : new Uri(CoreWebView2.Source); }
            set { CoreWebView2.Navigate(value.AbsoluteUri); }
        }

        public bool CanGoBack
        {
            get { return CoreWebView2 != null && CoreWebView2.CanGoBack; }
        }

        public bool CanGoForward
        {
            get { return CoreWebView2 != null && CoreWebView2.CanGoForward; }
        }

        public void GoBack()
        {
            CoreWebView2?.GoBack();
        }

        public void GoForward()
        {
            CoreWebView2?.GoForward();
        }
    }
}
