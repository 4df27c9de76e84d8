/*
 * Holds sentence data: TextSentence records a span's positions, type and two word lists, while
 * TextAndLinks wraps one sentence's text and derives its end-of-paragraph suffix, display color
 * and protection flag from the text and type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Word = Microsoft.Office.Interop.Word;

namespace AldaRia.Ribbon
{
    public class TextSentence
    {
        public int start_pos { get; set; }
        public int end_pos { get; set; }
        public NB_TEXT_TYPE type { get; set; }
        public List<TextWords> bm_words { get; set; }

        public List<TextWords> nn_words { get; set; }
    }

    public class TextAndLinks
    {
        public string nb_sentence;
        public string nn_sentence;
        public string eop;
        public NB_TEXT_TYPE type;
        public Color color;
        public bool textprotected;
        public int start;
        public int end;

        /// <summary>
        /// nb_sentence must be non-null, since IndexOfAny is called on it directly.
        /// </summary>
        public TextAndLinks(string nb_sentence, NB_TEXT_TYPE type, int start, int end, string nn_sentence = null)
        {
            char[] endOfParagraph = { '\n', '\r', '\a' };
            // The suffix runs from the first break character to the end, so "Hei.\r\a" gives
            // eopIndex 4 and eop "\r\a". A break at index 0 or none at all (-1) leaves eop empty.
            var eopIndex = nb_sentence.IndexOfAny(endOfParagraph);
            if (eopIndex > 0)
                this.eop = nb_sentence.Substring(eopIndex);
            else
                this.eop = "";

            this.nn_sentence = nn_sentence;
            this.nb_sentence = nb_sentence;
            this.type = type;
            // Only Normal stays black and editable; every other type turns blue and protected.
            if(type == NB_TEXT_TYPE.Normal)
            {
                this.color = Color.Black;
            } else
            {
                this.color = Color.Blue;
                textprotected = true;
            }
            this.start = start;
            this.end = end;
        }
    }
}
