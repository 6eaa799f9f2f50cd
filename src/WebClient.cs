/*
 * Turns the WebView's page-load callbacks into a progress signal for mOnProgressChanged
 * subscribers: 1 when a page starts loading and 0 when it finishes.
 */
using Android.Graphics;
using Android.Webkit;

namespace LandeTro
{
    public class WebClient : WebViewClient
    {
        public event Action<int> mOnProgressChanged;

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            mOnProgressChanged?.Invoke(1);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            mOnProgressChanged?.Invoke(0);
        }
    }
}
