// A plain stand-in for the Android device; Main is the start.
using Android.Views;

namespace Android.App
{
    public class ActivityAttribute : Attribute { public string Label, Theme; public bool MainLauncher; }

    public class Activity
    {
        Dictionary<int, View> mViews = new();
        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;
        public virtual void OnBackPressed() { }
        /// <summary>
        /// Ignores the layout id, unlike Android, which inflates that layout into the activity.
        /// </summary>
        public void SetContentView(int layoutResID) { }
        /// <summary>
        /// An unknown id gives a new, empty view of type T in this stub, unlike Android, which
        /// returns null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View, new() => (T)(mViews.GetValueOrDefault(id) ?? (mViews[id] = new T()));
        public void Finish() => Console.WriteLine(GetType().Name + " finished");
        static void Main()
        {
            var activity = new LandeTro.MainActivity();
            activity.OnCreate(null);
            for (string line = ""; line != null; line = Console.ReadLine())
            {
                if (line == "Back")
                {
                    activity.OnKeyDown(Keycode.Back, null);
                }
                else if (line != "")
                {
                    activity.FindViewById<Webkit.WebView>(LandeTro.Resource.Id.webView).LoadUrl(line);
                }
                Webkit.WebView.sPending?.Invoke();
            }
        }
    }
}

namespace Android.Support.V7.App { public class AppCompatActivity : Android.App.Activity { } }

namespace Android.OS
{
    public class Bundle { }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        /// <summary>
        /// Ignores pid and ends this process, while Android kills the process with that id.
        /// </summary>
        public static void KillProcess(int pid) => Environment.Exit(0);
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible, Invisible }
    public enum Keycode { Back }
    public class KeyEvent { }

    public class View
    {
        public ViewStates Visibility { set => Console.WriteLine(GetType().Name + " " + value); }
    }
}

namespace Android.Widget
{
    public class Button : View { }
    public class ProgressBar : View { }
}

namespace Android.Graphics { public class Bitmap { } }
namespace Android.Provider { }
namespace Android.Security.Keystore { }
namespace Android.Net { }

namespace Android.Webkit
{
    public class WebChromeClient { }

    public class WebSettings
    {
        public bool JavaScriptCanOpenWindowsAutomatically, JavaScriptEnabled;
        public void SetGeolocationEnabled(bool flag) { }
    }

    public class WebViewClient
    {
        public virtual void OnPageStarted(WebView view, string url, Graphics.Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public class WebView : View
    {
        internal static Action sPending;
        Stack<string> mHistory = new();
        WebViewClient mClient;
        public WebSettings Settings = new();
        public void SetWebChromeClient(WebChromeClient client) { }
        public void SetWebViewClient(WebViewClient client) => mClient = client;
        public void LoadUrl(string url)
        {
            mHistory.Push(url);
            sPending = Load;
        }
        public bool CanGoBack() => mHistory.Count > 1;
        public void GoBack()
        {
            mHistory.Pop();
            sPending = Load;
        }
        void Load()
        {
            sPending = null;
            Console.WriteLine(mHistory.Peek());
            mClient.OnPageStarted(this, mHistory.Peek(), null);
            mClient.OnPageFinished(this, mHistory.Peek());
        }
    }
}
