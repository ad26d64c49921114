// Stands in for Android.Webkit.WebView, WebSettings, WebViewClient, WebChromeClient, CacheModes and IValueCallback
// of Mono.Android: a view showing a web page. Nothing is fetched or drawn: the view keeps what it was asked to
// show (the URL of LoadUrl, or the data of LoadData), its history (GoBack/CanGoBack) and its settings, and tells
// its clients that the page started and finished loading, as the device's WebView does, after the current
// message. EvaluateJavascript has no engine to run the script: its callback gets "null", as for a script with no
// result.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.FrameLayout
	{
		readonly List<string> history = new List<string> ();
		int current = -1;

		public WebView (Context context) : base (context)
		{
		}

		public WebView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public WebViewClient WebViewClient { get; private set; }

		public WebChromeClient WebChromeClient { get; private set; }

		public void SetWebViewClient (WebViewClient client) => WebViewClient = client;

		public void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;

		public string Url => current >= 0 ? history [current] : null;

		public string OriginalUrl => Url;

		public string Title { get; private set; }

		public int Progress { get; private set; }

		public bool IsDestroyed { get; private set; }

		public bool IsPaused { get; private set; }

		/// <summary>The stand-in's own: the data of the last LoadData/LoadDataWithBaseURL (and its MIME type), or null.</summary>
		public string Data { get; private set; }

		public string DataMimeType { get; private set; }

		public void LoadUrl (string url) => LoadUrl (url, null);

		public void LoadUrl (string url, IDictionary<string, string> additionalHttpHeaders)
		{
			if (IsDestroyed)
				return;
			Data = null;
			DataMimeType = null;
			Navigate (url);
		}

		public void LoadData (string data, string mimeType, string encoding) => LoadDataWithBaseURL (null, data, mimeType, encoding, null);

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			if (IsDestroyed)
				return;
			Data = data;
			DataMimeType = mimeType ?? "text/html";
			Navigate (historyUrl ?? baseUrl ?? "data:" + DataMimeType + "," + Android.Net.Uri.Encode (data ?? ""));
		}

		void Navigate (string url)
		{
			if (current < history.Count - 1)
				history.RemoveRange (current + 1, history.Count - current - 1);
			history.Add (url);
			current = history.Count - 1;
			Title = url;
			Progress = 0;
			Loaded (url);
		}

		void Loaded (string url)
		{
			Post (() => {
				if (IsDestroyed || Url != url)
					return;
				WebViewClient?.OnPageStarted (this, url, null);
				Progress = 100;
				WebChromeClient?.OnProgressChanged (this, 100);
				WebViewClient?.OnPageFinished (this, url);
			});
		}

		/// <summary>The stand-in's own: a person taps a link in the page; the client may take it over.</summary>
		public void FollowLink (string url)
		{
			if (WebViewClient == null) {
				global::Android.App.Device.Current?.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (url)).AddCategory (Intent.CategoryBrowsable), null, -1, null);
				return;
			}
			if (!WebViewClient.ShouldOverrideUrlLoading (this, url))
				LoadUrl (url);
		}

		public bool CanGoBack () => current > 0;

		public bool CanGoForward () => current < history.Count - 1;

		public void GoBack ()
		{
			if (!CanGoBack ())
				return;
			current--;
			Loaded (Url);
		}

		public void GoForward ()
		{
			if (!CanGoForward ())
				return;
			current++;
			Loaded (Url);
		}

		public void Reload ()
		{
			if (Url != null)
				Loaded (Url);
		}

		public void StopLoading ()
		{
		}

		public void ClearCache (bool includeDiskFiles)
		{
		}

		public void ClearHistory ()
		{
			if (current < 0)
				return;
			var url = history [current];
			history.Clear ();
			history.Add (url);
			current = 0;
		}

		public void ClearFormData ()
		{
		}

		public void OnPause () => IsPaused = true;

		public void OnResume () => IsPaused = false;

		public void PauseTimers ()
		{
		}

		public void ResumeTimers ()
		{
		}

		public void Destroy ()
		{
			IsDestroyed = true;
			(Parent as ViewGroup)?.RemoveView (this);
		}

		public void AddJavascriptInterface (Java.Lang.Object @object, string name)
		{
		}

		public void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			if (resultCallback != null)
				Post (() => resultCallback.OnReceiveValue (new Java.Lang.String ("null")));
		}

		public void SetInitialScale (int scaleInPercent)
		{
		}
	}

	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public partial interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		internal WebSettings ()
		{
		}

		public bool JavaScriptEnabled { get; set; }
		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool DisplayZoomControls { get; set; } = true;
		public bool UseWideViewPort { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool SaveFormData { get; set; } = true;
		public bool DomStorageEnabled { get; set; }
		public bool DatabaseEnabled { get; set; }
		public bool AllowFileAccess { get; set; } = true;
		public bool AllowContentAccess { get; set; } = true;
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool MediaPlaybackRequiresUserGesture { get; set; } = true;
		public bool LoadsImagesAutomatically { get; set; } = true;
		public bool BlockNetworkImage { get; set; }
		public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android) AppleWebKit/537.36 (KHTML, like Gecko) Mobile Safari/537.36";
		public string DefaultTextEncodingName { get; set; } = "UTF-8";
		public int TextZoom { get; set; } = 100;
		public CacheModes CacheMode { get; set; } = CacheModes.Default;
		public MixedContentHandling MixedContentMode { get; set; }

		/// <summary>The stand-in's own: what SetSupportZoom, SetPluginState and SetLayoutAlgorithm set.</summary>
		public bool SupportZoom { get; private set; } = true;
		public PluginState Plugins { get; private set; } = PluginState.Off;
		public LayoutAlgorithm Layout { get; private set; } = LayoutAlgorithm.Normal;

		public void SetSupportZoom (bool support) => SupportZoom = support;

		public void SetPluginState (PluginState state) => Plugins = state;

		public void SetLayoutAlgorithm (LayoutAlgorithm l) => Layout = l;

		public void SetAppCacheEnabled (bool flag)
		{
		}

		public void SetGeolocationEnabled (bool flag)
		{
		}

		public void SetRenderPriority (RenderPriority priority)
		{
		}

		[Register ("android/webkit/WebSettings$PluginState", DoNotGenerateAcw = true)]
		public sealed partial class PluginState : Java.Lang.Object
		{
			readonly string name;
			PluginState (string name) { this.name = name; }
			public static PluginState On { get; } = new PluginState ("ON");
			public static PluginState OnDemand { get; } = new PluginState ("ON_DEMAND");
			public static PluginState Off { get; } = new PluginState ("OFF");
			public override string ToString () => name;
		}

		[Register ("android/webkit/WebSettings$LayoutAlgorithm", DoNotGenerateAcw = true)]
		public sealed partial class LayoutAlgorithm : Java.Lang.Object
		{
			readonly string name;
			LayoutAlgorithm (string name) { this.name = name; }
			public static LayoutAlgorithm Normal { get; } = new LayoutAlgorithm ("NORMAL");
			public static LayoutAlgorithm SingleColumn { get; } = new LayoutAlgorithm ("SINGLE_COLUMN");
			public static LayoutAlgorithm NarrowColumns { get; } = new LayoutAlgorithm ("NARROW_COLUMNS");
			public static LayoutAlgorithm TextAutosizing { get; } = new LayoutAlgorithm ("TEXT_AUTOSIZING");
			public override string ToString () => name;
		}

		[Register ("android/webkit/WebSettings$RenderPriority", DoNotGenerateAcw = true)]
		public sealed partial class RenderPriority : Java.Lang.Object
		{
			RenderPriority () { }
			public static RenderPriority Normal { get; } = new RenderPriority ();
			public static RenderPriority High { get; } = new RenderPriority ();
			public static RenderPriority Low { get; } = new RenderPriority ();
		}
	}

	public enum CacheModes
	{
		Default = -1,
		Normal = 0,
		CacheElseNetwork = 1,
		NoCache = 2,
		CacheOnly = 3,
	}

	public enum MixedContentHandling
	{
		AlwaysAllow = 0,
		NeverAllow = 1,
		CompatibilityMode = 2,
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual void OnReceivedError (WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
		{
		}
	}

	public enum ClientError
	{
		Unknown = -1,
		HostLookup = -2,
		Connect = -6,
		Timeout = -8,
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient ()
		{
		}

		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void OnProgressChanged (WebView view, int newProgress)
		{
		}

		public virtual void OnReceivedTitle (WebView view, string title)
		{
		}
	}
}
