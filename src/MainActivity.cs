/*
 * Hosts a web page in a WebView as the app's only screen, with a progress bar whose visibility
 * follows a state value that the WebClient reports through its mOnProgressChanged event. Back
 * presses are handled in OnKeyDown, which walks page history and ends the process when none is
 * left.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Graphics;
using Android.Views;
using Android.Provider;
using Android.Security.Keystore;
using Android.Net;

namespace LandeTro
{
    [Activity(Label = "@string/app_name",Theme ="@style/AppTheme",MainLauncher =true)]
    public class MainActivity : Android.Support.V7.App.AppCompatActivity
    {
        WebView mWebView;
        Button mButton2;
        Button mButton1;
        ProgressBar mProgressBar;
        WebClient mWebClient;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
            mWebClient = new WebClient();
            // A state of 0 hides the progress bar and any other value shows it. The handler reads
            // mProgressBar, which is looked up below; the client is attached to the WebView only
            // after that lookup, so the field is set before the client can report.
            mWebClient.mOnProgressChanged += (state) =>
            {
                if (state == 0)
                {
                    mProgressBar.Visibility = ViewStates.Invisible;
                }
                else
                {
                    mProgressBar.Visibility = ViewStates.Visible;
                }
            };
            mWebView = FindViewById<WebView>(Resource.Id.webView);
            mProgressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            mWebView.SetWebChromeClient(new WebChromeClient());
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.SetGeolocationEnabled(true);
            mWebView.LoadUrl("https://www.cloudhost.example/www.fitness.example/selectgym.aspx");
            mWebView.SetWebViewClient(mWebClient);
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // History is walked back one page per Back press. With no history left, the activity
            // closes and its whole process is ended.
            if (keyCode != Keycode.Back)
            {
                return base.OnKeyDown(keyCode, e);
            }
            if (mWebView.CanGoBack())
            {
                mWebView.GoBack();
            }
            else
            {
                Finish();
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            }
            return true;
        }


        /// <summary>
        /// Left empty so the base behavior of closing the activity does not run here; Back is
        /// handled in OnKeyDown, which returns true.
        /// </summary>
        public override void OnBackPressed()
        {

        }
    }
}
