// Stands in for Android.Webkit.WebView, WebSettings, WebViewClient, WebChromeClient and CacheModes
// of Mono.Android: a view showing a web page. Nothing is fetched or drawn: the view keeps what it was asked to
// show (the URL of LoadUrl, or the data of LoadData) and its settings, and tells
// its clients that the page started and finished loading, as the device's WebView does, after the current
// message.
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

		public string Title { get; private set; }

		public int Progress { get; private set; }

		public bool IsDestroyed { get; private set; }

		public bool IsPaused { get; private set; }

		/// <summary>The stand-in's own: the data of the last LoadData/LoadDataWithBaseURL (and its MIME type), or null.</summary>
		public string Data { get; private set; }

		public string DataMimeType { get; private set; }

		public void LoadUrl (string url) => LoadUrl (url, null);

		/// <summary>
		/// additionalHttpHeaders is ignored and no request is made, unlike Android, which sends the
		/// headers with the request.
		/// </summary>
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
			// encoding is not read, so data given as base64 is kept as it came; Android decodes it
			// when encoding is "base64".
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
			// Progress jumps from 0 to 100 in one step, the favicon is always null, and none of
			// Android's intermediate progress calls are made.
			Post (() => {
				if (IsDestroyed || Url != url)
					return;
				WebViewClient?.OnPageStarted (this, url, null);
				Progress = 100;
				WebChromeClient?.OnProgressChanged (this, 100);
				WebViewClient?.OnPageFinished (this, url);
			});
		}

		public void OnPause () => IsPaused = true;

		public void OnResume () => IsPaused = false;

		public void Destroy ()
		{
			// Android expects the app to remove the view from its parent before Destroy; this stub
			// removes it itself.
			IsDestroyed = true;
			(Parent as ViewGroup)?.RemoveView (this);
		}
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
		public bool UseWideViewPort { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool SaveFormData { get; set; } = true;
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool MediaPlaybackRequiresUserGesture { get; set; } = true;
		public CacheModes CacheMode { get; set; } = CacheModes.Default;

		/// <summary>The stand-in's own: what SetSupportZoom, SetPluginState and SetLayoutAlgorithm set.</summary>
		public bool SupportZoom { get; private set; } = true;
		public PluginState Plugins { get; private set; } = PluginState.Off;
		public LayoutAlgorithm Layout { get; private set; } = LayoutAlgorithm.Normal;

		public void SetSupportZoom (bool support) => SupportZoom = support;

		public void SetPluginState (PluginState state) => Plugins = state;

		public void SetLayoutAlgorithm (LayoutAlgorithm l) => Layout = l;

		[Register ("android/webkit/WebSettings$PluginState", DoNotGenerateAcw = true)]
		public sealed partial class PluginState : Java.Lang.Object
		{
			readonly string name;
			PluginState (string name) { this.name = name; }
			public static PluginState On { get; } = new PluginState ("ON");
			public static PluginState Off { get; } = new PluginState ("OFF");
			public override string ToString () => name;
		}

		[Register ("android/webkit/WebSettings$LayoutAlgorithm", DoNotGenerateAcw = true)]
		public sealed partial class LayoutAlgorithm : Java.Lang.Object
		{
			readonly string name;
			LayoutAlgorithm (string name) { this.name = name; }
			public static LayoutAlgorithm Normal { get; } = new LayoutAlgorithm ("NORMAL");
			public static LayoutAlgorithm NarrowColumns { get; } = new LayoutAlgorithm ("NARROW_COLUMNS");
			public override string ToString () => name;
		}

		[Register ("android/webkit/WebSettings$RenderPriority", DoNotGenerateAcw = true)]
		public sealed partial class RenderPriority : Java.Lang.Object
		{
			RenderPriority () { }
			public static RenderPriority Normal { get; } = new RenderPriority ();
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

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}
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
	}
}
