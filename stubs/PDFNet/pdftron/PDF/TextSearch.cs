// Stand-in for the PDF SDK's pdftron.PDF.TextSearch (managed API): finds a phrase in the text of a page range,
// one match per Run, with the page number, the matched text, the text around it and the match's quads. The
// words and their glyph boxes are the ones PdfPig reads from each page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UglyToad.PdfPig.Content;

namespace pdftron.PDF
{
    public class TextSearch
    {
        /// <summary>Search options, combined as flags. Matching ignores case.</summary>
        [Flags]
        public enum Mode
        {
            /// <summary>Run also returns (e_page) each time it has finished a page.</summary>
            e_page_stop = 16,
            /// <summary>Run fills the Highlights it is given with the quads of the match.</summary>
            e_highlight = 32,
            /// <summary>Run fills ambient_str with the words around the match.</summary>
            e_ambient_string = 64
        }

        public enum ResultCode
        {
            e_done = 0,
            e_page = 1,
            e_found = 2
        }

        /// <summary>How many words before and after a match make up its ambient string.</summary>
        private const int AmbientWords = 5;

        private sealed class Match
        {
            public string Text;
            public string Ambient;
            public double[] Quads;
        }

        private PDFDoc _doc;
        private string _pattern = string.Empty;
        private Mode _mode;
        private int _page;
        private int _endPage;
        private bool _pageScanned;
        private readonly Queue<Match> _pending = new Queue<Match>();

        public TextSearch()
        {
        }

        /// <summary>
        /// Starts a search for pattern on the pages start_page to end_page (1-based, both included; a range past
        /// the document is cut to its pages). Runs of white space in the pattern match one space between words.
        /// </summary>
        public bool Begin(PDFDoc doc, string pattern, int mode, int start_page, int end_page)
        {
            _doc = doc;
            _pattern = string.Join(" ", (pattern ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            _mode = (Mode)mode;
            _pending.Clear();
            _pageScanned = false;
            if (doc == null || _pattern.Length == 0)
            {
                _page = 1;
                _endPage = 0;
                return false;
            }
            var count = doc.GetPageCount();
            _page = Math.Max(1, start_page);
            _endPage = end_page < 1 ? count : Math.Min(end_page, count);
            return _page <= _endPage;
        }

        /// <summary>
        /// Goes on with the search: e_found with the next match (page_num, result_str and, as the mode asks,
        /// ambient_str and hlts filled), e_page when a page is done and the mode has e_page_stop, e_done at the end.
        /// </summary>
        public ResultCode Run(ref int page_num, ref string result_str, ref string ambient_str, Highlights hlts)
        {
            while (true)
            {
                if (_pending.Count > 0)
                {
                    var match = _pending.Dequeue();
                    page_num = _page;
                    result_str = match.Text;
                    ambient_str = (_mode & Mode.e_ambient_string) != 0 ? match.Ambient : string.Empty;
                    if ((_mode & Mode.e_highlight) != 0 && hlts != null)
                    {
                        hlts.Clear();
                        hlts.Add(match.Quads);
                    }
                    return ResultCode.e_found;
                }
                if (_pageScanned)
                {
                    var finished = _page;
                    _page++;
                    _pageScanned = false;
                    if ((_mode & Mode.e_page_stop) != 0)
                    {
                        page_num = finished;
                        return ResultCode.e_page;
                    }
                    continue;
                }
                if (_page > _endPage)
                {
                    return ResultCode.e_done;
                }
                foreach (var match in FindOnPage(_page))
                    _pending.Enqueue(match);
                _pageScanned = true;
            }
        }

        /// <summary>
        /// The page's words are joined by single spaces; each character of that text remembers the word it
        /// belongs to and the glyph box of its letter. Matches do not overlap; each gives one quad per word it
        /// touches, the box around its matched letters.
        /// </summary>
        private List<Match> FindOnPage(int pageNumber)
        {
            var matches = new List<Match>();
            List<Word> words;
            lock (_doc.Gate)
            {
                words = _doc.Document.GetPage(pageNumber).GetWords().ToList();
            }

            var text = new StringBuilder();
            var wordOf = new List<int>();
            var letterOf = new List<Letter>();
            for (var w = 0; w < words.Count; w++)
            {
                if (w > 0)
                {
                    text.Append(' ');
                    wordOf.Add(w);
                    letterOf.Add(null);
                }
                foreach (var letter in words[w].Letters)
                {
                    foreach (var c in letter.Value)
                    {
                        text.Append(c);
                        wordOf.Add(w);
                        letterOf.Add(letter);
                    }
                }
            }

            var pageText = text.ToString();
            var at = 0;
            while ((at = pageText.IndexOf(_pattern, at, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                var end = at + _pattern.Length;
                var firstWord = wordOf[at];
                var lastWord = wordOf[end - 1];
                var quads = new List<double>();
                for (var w = firstWord; w <= lastWord; w++)
                {
                    double left = double.MaxValue, bottom = double.MaxValue, right = double.MinValue, top = double.MinValue;
                    for (var i = at; i < end; i++)
                    {
                        if (wordOf[i] != w || letterOf[i] == null)
                            continue;
                        var box = letterOf[i].GlyphRectangle;
                        left = Math.Min(left, box.Left);
                        bottom = Math.Min(bottom, box.Bottom);
                        right = Math.Max(right, box.Right);
                        top = Math.Max(top, box.Top);
                    }
                    if (left <= right)
                        quads.AddRange(new[] { left, bottom, right, bottom, right, top, left, top });
                }
                var ambientFirst = Math.Max(0, firstWord - AmbientWords);
                var ambientLast = Math.Min(words.Count - 1, lastWord + AmbientWords);
                matches.Add(new Match
                {
                    Text = pageText.Substring(at, end - at),
                    Ambient = string.Join(" ", words.Skip(ambientFirst).Take(ambientLast - ambientFirst + 1).Select(word => word.Text)),
                    Quads = quads.ToArray()
                });
                at = end;
            }
            return matches;
        }
    }
}
