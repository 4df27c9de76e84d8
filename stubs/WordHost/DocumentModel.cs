// Stand-in for Word's document object model (Microsoft Word can't be had here). One document is
// its text as Word holds it (each paragraph ends in '\r') and its hyperlink spans, read from
// word/document.xml of a .docx. Ranges are live: an edit shifts the ranges after it, as in Word.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.Word;
using Range = Microsoft.Office.Interop.Word.Range;

namespace WordHost
{
    public class WordDocument : Document
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private readonly StringBuilder text = new StringBuilder();
        private readonly List<WeakReference<WordRange>> liveRanges = new List<WeakReference<WordRange>>();

        /// <summary>The hyperlink spans, kept as live ranges.</summary>
        public readonly List<WordRange> Links = new List<WordRange>();

        public event EventHandler Changed;

        /// <summary>Word's Selection in this document, a live range.</summary>
        public WordRange Selected { get; private set; }

        /// <summary>A blank unsaved document, named as Word names it.</summary>
        public WordDocument(string name)
        {
            FullName = Name = name;
            text.Append('\r');
            Select(0, 0);
        }

        /// <summary>Reads the paragraphs, runs and hyperlinks of a .docx.</summary>
        public static WordDocument Load(string path)
        {
            var doc = new WordDocument(Path.GetFileName(path));
            doc.FullName = Path.GetFullPath(path);
            doc.text.Clear();
            doc.read(path);
            return doc;
        }

        private void read(string path)
        {
            XDocument xml;
            using (var zip = ZipFile.OpenRead(path))
            using (var stream = zip.GetEntry("word/document.xml").Open())
            {
                xml = XDocument.Load(stream);
            }
            foreach (var paragraph in xml.Descendants(W + "p"))
            {
                foreach (var part in paragraph.Elements())
                {
                    int start = text.Length;
                    foreach (var t in part.DescendantsAndSelf().Where(e => e.Name == W + "t" || e.Name == W + "tab"))
                    {
                        text.Append(t.Name == W + "tab" ? "\t" : t.Value);
                    }
                    if (part.Name == W + "hyperlink" && text.Length > start)
                    {
                        Links.Add(range(start, text.Length));
                    }
                }
                text.Append('\r');
            }
            if (text.Length == 0)
            {
                text.Append('\r');
            }
        }

        /// <summary>
        /// Sets the selection. As in Word, an insertion point never stands after the last paragraph
        /// mark: there it is kept at the end of the last paragraph.
        /// </summary>
        public void Select(int start, int end)
        {
            if (start == end && end >= text.Length)
            {
                start = end = text.Length - 1;
            }
            Selected = range(start, end);
        }

        public string FullName { get; private set; }
        public string Name { get; private set; }
        public bool TrackRevisions { get; set; }

        public string Text
        {
            get { return text.ToString(); }
        }

        public WordRange range(int start, int end)
        {
            var r = new WordRange(this, start, end);
            liveRanges.RemoveAll(w => !w.TryGetTarget(out _));
            liveRanges.Add(new WeakReference<WordRange>(r));
            return r;
        }

        /// <summary>
        /// Replaces the text between start and end. Positions after the edit move with it; a
        /// position inside the replaced text moves to its start (a range's end to its new end).
        /// </summary>
        public void Replace(int start, int end, string replacement)
        {
            text.Remove(start, end - start).Insert(start, replacement);
            int delta = replacement.Length - (end - start);
            foreach (var weak in liveRanges)
            {
                if (weak.TryGetTarget(out WordRange r))
                {
                    r.start = shift(r.start, start, end, delta, false);
                    r.end = shift(r.end, start, end, delta, true);
                }
            }
            Links.RemoveAll(l => l.start >= l.end);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private static int shift(int pos, int start, int end, int delta, bool isEnd)
        {
            if (pos >= end && (pos > start || isEnd)) return pos + delta;
            if (pos <= start) return pos;
            return isEnd ? end + delta : start;
        }

        /// <summary>
        /// Splits [start, end) as Word does closely enough: a word with its trailing spaces, each
        /// punctuation mark with its trailing spaces, each '\r' alone.
        /// </summary>
        public List<int[]> words(int start, int end)
        {
            var spans = new List<int[]>();
            int i = start;
            while (i < end)
            {
                int s = i;
                char c = text[i];
                if (c == '\r' || Punctuation.IndexOf(c) >= 0)
                {
                    i++;
                }
                else
                {
                    // A mark between two letters stays in the word, as in "ola@example.no".
                    while (i < end && wordChar(text[i]) || (i + 1 < end && Punctuation.IndexOf(text[i]) >= 0 && wordChar(text[i + 1]))) i++;
                }
                if (c != '\r')
                {
                    while (i < end && text[i] != '\r' && char.IsWhiteSpace(text[i])) i++;
                }
                spans.Add(new[] { s, i });
            }
            return spans;
        }

        private const string Punctuation = ".,!?;:()[]\"'«»";

        private static bool wordChar(char c)
        {
            return c != '\r' && !char.IsWhiteSpace(c) && Punctuation.IndexOf(c) < 0;
        }

        public List<WordRange> paragraphs(int start, int end)
        {
            var result = new List<WordRange>();
            int s = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '\r') continue;
                if (i + 1 > start && (s < end || (s == start && start == end)))
                {
                    result.Add(range(s, i + 1));
                }
                s = i + 1;
            }
            return result;
        }
    }

    public class WordRange : Range
    {
        private readonly WordDocument doc;
        internal int start;
        internal int end;

        public WordRange(WordDocument doc, int start, int end)
        {
            this.doc = doc;
            this.start = start;
            this.end = end;
        }

        public WordDocument Document { get { return doc; } }

        public string Text
        {
            get { return doc.Text.Substring(start, end - start); }
            set { doc.Replace(start, end, value ?? ""); }
        }

        public int Start
        {
            get { return start; }
            set { start = value; if (end < start) end = start; }
        }

        public int End
        {
            get { return end; }
        }

        public Words Words
        {
            get { return new WordWords(doc, doc.words(start, end)); }
        }

        public Hyperlinks Hyperlinks
        {
            get { return new WordHyperlinks(doc.Links.Where(l => l.start < end && l.end > start).ToList()); }
        }

        public Range Duplicate
        {
            get { return doc.range(start, end); }
        }

        public Find Find
        {
            get { return new WordFind(this); }
        }

        public void Copy()
        {
            Clipboard.SetText(Text);
        }
    }

    public class WordWords : Words
    {
        private readonly WordDocument doc;
        private readonly List<int[]> spans;

        public WordWords(WordDocument doc, List<int[]> spans)
        {
            this.doc = doc;
            this.spans = spans;
        }

        public int Count { get { return spans.Count; } }

        public Range this[int Index]
        {
            get { return doc.range(spans[Index - 1][0], spans[Index - 1][1]); }
        }
    }

    public class WordHyperlinks : Hyperlinks
    {
        private readonly List<WordRange> links;

        public WordHyperlinks(List<WordRange> links)
        {
            this.links = links;
        }

        public int Count { get { return links.Count; } }

        public IEnumerator GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    public class WordParagraph : Paragraph
    {
        public WordParagraph(Range range)
        {
            Range = range;
        }

        public Range Range { get; private set; }
    }

    public class WordParagraphs : Paragraphs
    {
        private readonly List<Paragraph> paragraphs;

        public WordParagraphs(IEnumerable<WordRange> ranges)
        {
            paragraphs = ranges.Select(r => (Paragraph)new WordParagraph(r)).ToList();
        }

        public int Count { get { return paragraphs.Count; } }

        public Paragraph First { get { return paragraphs[0]; } }

        public Paragraph this[int Index] { get { return paragraphs[Index - 1]; } }

        public IEnumerator GetEnumerator()
        {
            return paragraphs.GetEnumerator();
        }
    }

    public class WordReplacement : Replacement
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// Finds Text between the range's Start and End; with wdReplaceOne it replaces the first match
    /// by Replacement.Text. Execute says whether it found one.
    /// </summary>
    public class WordFind : Find
    {
        private readonly WordRange range;

        public WordFind(WordRange range)
        {
            this.range = range;
            Replacement = new WordReplacement();
        }

        public string Text { get; set; }

        public Replacement Replacement { get; private set; }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            string what = FindText as string ?? Text;
            if (string.IsNullOrEmpty(what)) return false;
            int at = range.Text.IndexOf(what, StringComparison.Ordinal);
            if (at < 0) return false;
            if (Replace is WdReplace && (WdReplace)Replace == WdReplace.wdReplaceOne)
            {
                int s = range.Start + at;
                range.Document.Replace(s, s + what.Length, Replacement.Text ?? "");
            }
            return true;
        }
    }
}
