/*
 * Produces an HTML page that loads the YouTube player API and starts the given video as soon as
 * the player is ready.
 */
namespace DocumentApp.Core.Helpers
{
    using System.Diagnostics.CodeAnalysis;
    using PRITEVIK.Mobile.Extensions;

    public static class YoutubeHelper
    {
        /// <summary>
        /// The API calls onYouTubePlayerAPIReady, which creates the player in media_area sized to
        /// the window. onPlayerReady then starts playback, and errors go to an empty handler.
        /// Braces are doubled so that only {0} is replaced, by the video id.
        /// </summary>
        private const string YouTubeHtml = @"
<html>
    <head><style>body, div {{margin:0px; padding:0 px;}} </style></head>
<body>
<div id='media_area' style='width: 100%; height: 100%'> </div>
</body>
<script>
    var ytPlayer = null;
    function onYouTubePlayerAPIReady() {{
        ytPlayer = new YT.Player('media_area', {{
            width: window.innerWidth, height: window.innerHeight, videoId: '{0}',
            playerVars: {{modestbranding: 1, rel: 0, showinfo:0}},
            events: {{'onReady': onPlayerReady, 'onError': onError}}
        }});
    }}
    function onPlayerReady(e) {{ e.target.playVideo(); }}
    function onError(data) {{}}
</script>
<script src='https://www.youtube.com/player_api'></script>
</html>";

        public static string GetAutoPlayHtml(string youtubeVideoId)
        {
            return YouTubeHtml.FormatWith(youtubeVideoId);
        }
    }
}
