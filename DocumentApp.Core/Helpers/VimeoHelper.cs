/*
 * Produces Vimeo player markup for a video id: either a full-page HTML document that wraps the
 * player in an iframe, or the bare player URL with title, byline and portrait turned off.
 */
namespace DocumentApp.Core.Helpers
{
    using System.Diagnostics.CodeAnalysis;
    using PRITEVIK.Mobile.Extensions;

    public static class VimeoHelper
    {
        /// <summary>
        /// Literal CSS braces are doubled, so only {0} is replaced by the video id.
        /// </summary>
        private const string VimeoHTml =
            @"
		<html>
			<head><style>body, div {{margin:0px; padding:0 px;}} </style></head>
		<body  style='width: 100%; height: 100%' >
		<iframe  style='width: 100%; height: 100%'  src='https://player.vimeo.com/video/{0}?title=0&byline=0&portrait=0' 
			frameborder='0' >
		</iframe>
		</body>
		</html>
	";

        public static string GetPlayHtml(string vimeoVideoId)
        {
            return VimeoHTml.FormatWith(vimeoVideoId);
        }

        public static string GetPlayUrl(string vimeoVideoId)
        {
            return $"https://player.vimeo.com/video/{vimeoVideoId}?title=0&byline=0&portrait=0";
        }
    }
}
