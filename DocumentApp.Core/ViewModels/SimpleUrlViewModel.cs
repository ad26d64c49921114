/*
 * Turns a navigation URL into what a video or web view loads. YouTube watch, embed and short links
 * become an autoplaying embed URL, with the video id stored. Vimeo links keep their URL, and the
 * text after "vimeo.com/" is stored as the id. Any other URL passes through unchanged. Init must
 * run before URL is read; it also marks the model initialized and records a screen change.
 */
using System;
using System.Linq;
using DocumentApp.Core.Parameters;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class SimpleUrlViewModel : BaseViewModel<SimpleUrlViewModelParameters>
    {
        public string URL { get; set; }

		public string VideoId { get; set; }

		public string VimeoVideoId {
			get;
			set;
		}

        public void Init()
        {
			var url = NavigationParameters.URL;

			if (url.Contains("youtube.com"))
			{
				var pos = url.IndexOf("?");
				if (pos > 0)
				{
					// Keeps only the query after "?", so ".../watch?v=abc&t=5" becomes
					// "v=abc&t=5". The part starting with "v=" is then picked.
					url = url.Substring(pos);
					url = url.Remove(0, 1);
					var partOfQuery = url.Split('&').FirstOrDefault(p => p.StartsWith("v="));
					if (partOfQuery != null)
					{
						var videoInfo = partOfQuery.Split('=');
						// A part such as "v=a=b" splits into three pieces and falls back to the
						// original URL.
						if (videoInfo.Length == 2)
						{
							var youtubeVideoId = videoInfo[1];
							URL = "https://youtube.com/embed/" + youtubeVideoId + "?rel=0&autoplay=1";
							VideoId = youtubeVideoId;
						}
						else
						{
							URL = NavigationParameters.URL;
						}
					}
					else
					{
						URL = NavigationParameters.URL;
					}
				}
				else
				{
					// Without a query, an "embed/" path is used instead. Everything after it
					// becomes the id, and removing 6 characters strips "embed/" itself.
					var embedPos = url.IndexOf("embed/");
					if (embedPos > 0)
					{
						url = url.Substring(embedPos);
						url = url.Remove(0, 6);
						URL = "https://youtube.com/embed/" + url + "?rel=0&autoplay=1";
						VideoId = url;
					}
					else
					{
						URL = NavigationParameters.URL;
					}
				}
			}
			else if (url.Contains("youtu.be"))
			{
				// The last non-empty path segment, without its query, is the id:
				// "youtu.be/abc?t=5" gives "abc".
				var videoIdPart = url.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Last();
				var videoIdPartsWithOptions = videoIdPart.Split('?');
				var youtubeVideoId = videoIdPartsWithOptions.First();

				URL = "https://youtube.com/embed/" + youtubeVideoId + "?rel=0&autoplay=1";
				VideoId = youtubeVideoId;
			}
			else if (url.Contains("vimeo.com"))
			{
				var idx = url.IndexOf("vimeo.com/");
				// Adding 10 skips the length of "vimeo.com/", so "vimeo.com/123" gives "123". Any
				// text after that is kept as part of the id.
				var vimeVideoId = url.Substring(idx + 10);
				VimeoVideoId = vimeVideoId;
				URL = url;
			}
			else
			{
				URL = url;
			}

			IsInitialized = true;
            ActivityTrackerHelper.TrackScreenChange(TrackingName.ScreenName.VideosView);
        }
    }
}
