/*
 * Turns a Word range into per-sentence word lists for a source text and its paired nn text.
 * getTextAndLinks walks the range's words and groups consecutive ones into runs of normal text,
 * hyperlinked text or text with special characters. splitTal then cuts each run's nb and nn
 * strings at the end-of-sentence characters and hands each piece to mySplit. mySplit breaks a
 * piece into TextWords that carry document positions and end-of-sentence and end-of-paragraph
 * flags. All character sets and the valid-character regex are read from ThisAddIn.settings on
 * every call, so a settings change applies to the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Word;
using Range = Microsoft.Office.Interop.Word.Range;

namespace AldaRia.Ribbon
{
    public class TextUtils
    {
        /// <summary>
        /// Builds one TextSentence per non-blank sentence piece of each entry, in entry order. When
        /// nntext is given and the manual-change flag is set, nn_sentence is overwritten on the
        /// entries themselves, so the caller's list is changed as well.
        /// </summary>
        public static List<TextSentence> splitTal(List<TextAndLinks> tal, string nntext = null)
        {
            var delimeters = ThisAddIn.settings.settingsData.char_end_of_sentence_pattern;
            var ts = new List<TextSentence>();
            if (nntext != null)
            {
                if (ThisAddIn.nnTextManuelChanged == true)
                {
                    // Part ix of the '¦'-separated text replaces nn_sentence of entry ix; entries
                    // beyond the last part keep their own.
                    String[] sp = nntext.Split('¦');
                    for(int ix=0;ix<tal.Count && ix<sp.Length;ix++)
                    {
                        tal[ix].nn_sentence = sp[ix];
                    }
                }
            }

            foreach (TextAndLinks sentence in tal)
            {
                ThisAddIn.logger.Debug("nb_sentence:<" + sentence.nb_sentence + "> ,start:" + sentence.start.ToString() + " ,end:" + sentence.end.ToString() + " ,type:" + sentence.type.ToString());
                var sentence_nbarr = sentence.nb_sentence.Split(delimeters);
                var sentence_nnarr = sentence.nn_sentence.Split(delimeters);
                // Pieces that are empty or only whitespace are dropped before pairing, so index ix
                // counts non-blank pieces in both arrays.
                sentence_nbarr = sentence_nbarr.Where((w) => !string.IsNullOrEmpty(w.Trim())).ToArray();
                sentence_nnarr = sentence_nnarr.Where((w) => !string.IsNullOrEmpty(w.Trim())).ToArray();

                var snr_len = 0;
                // Positions count from the entry's Start in the document, and rng_start_pos moves
                // forward by each sentence's length.
                var rng_start_pos = sentence.start;
                var snr_len_nn = 0;
                var rng_start_nn_pos = sentence.start;
                try
                {
                    for (int ix = 0; ix < sentence_nbarr.Length; ix++)
                    {
                        var sentence_nb = sentence_nbarr[ix];
                        // The nn parts are paired with nb parts by index, so nn_sentence must
                        // split into at least as many non-blank parts as nb_sentence. Otherwise
                        // the exception is logged, and the rest of this entry is dropped while
                        // sentences already added stay.
                        var sentence_nn = sentence_nnarr[ix];
                        if (sentence_nb != "\r")
                        {
                            // A '\r' is appended to each trimmed piece so that, when '\r' is in
                            // the split pattern, mySplit sees a split character after the last
                            // word. snr_len comes back as the length of this string plus one.
                            String nbstr = sentence_nb.Trim() + "\r";
                            String nnstr = sentence_nn.Trim() + "\r";
                            var tws_nb = mySplit(nbstr, rng_start_pos, ref snr_len);
                            var tws_nn = mySplit(nnstr, rng_start_nn_pos, ref snr_len_nn);
                            var se = new TextSentence();
                            se.type = sentence.type;
                            se.start_pos = rng_start_pos;
                            // Example: the piece "Hei du" becomes "Hei du\r" (7 chars) and snr_len
                            // becomes 8. A sentence starting at 100 then gets end_pos 108, which
                            // is also where the next sentence starts.
                            se.end_pos = rng_start_pos + snr_len;

                            se.bm_words = tws_nb;
                            se.nn_words = tws_nn;
                            ts.Add(se);
                            rng_start_pos = se.end_pos;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ThisAddIn.logger.Error("Ex:" + ex.Message);
                }
            }
            return ts;
        }

        /// <summary>
        /// Split function - it is usefull if a sentence have more than one charakter that indicat the end of a sentence.
        /// </summary>
        public static List<TextWords> mySplit(string text, int rng_start_pos, ref int sent_len)
        {
            var delimeters = ThisAddIn.settings.settingsData.char_end_of_sentence_pattern;
            var eop_pattern = ThisAddIn.settings.settingsData.char_end_of_paragraph_pattern;
            var split_pattern = ThisAddIn.settings.settingsData.char_split_pattern;

            // A word is the text between the previous split character and the next one, and each
            // word records the split character that closed it. Text after the last split character
            // is never emitted as a word.
            List<TextWords> twl = new List<TextWords>();
            int i = 0;
            int pre_idx = 0;
            for (i = 0; i < text.Length; i++)
            {
                if (split_pattern.Contains(text[i]))
                {
                    // After the first word, pre_idx points at the previous split character. A
                    // space there is skipped so the word does not start with it, while any other
                    // split character stays at the start of the next word.
                    if (text[pre_idx] == ' ')
                    {
                        pre_idx++;
                    }
                    int wlen = i - pre_idx;
                    var split = text.Substring(i, 1);
                    // wlen is zero or negative when two split characters are adjacent or the text
                    // starts with one, and then no word is added.
                    if (wlen > 0)
                    {
                        String s = text.Substring(pre_idx, wlen);
                        var t = new TextWords();
                        if (split.IndexOfAny(delimeters) >= 0)
                        {
                            t.eos = true;
                        }
                        else
                        {
                            t.eos = false;
                        }


                        // An end-of-paragraph character also marks the end of a sentence.
                        if (split.IndexOfAny(eop_pattern) >= 0)
                        {
                            t.eop = true;
                            t.eos = true;
                        }
                        else
                            t.eop = false;
                        t.word = s;
                        t.split = split;
                        t.pos = pre_idx + rng_start_pos;

                        t.len = s.Length;
                        t.ignore = myIdentifyValidChars(s);

                        twl.Add(t);
                    }

                    pre_idx = i;
                }
            }
            // The two pre_idx terms cancel, so sent_len is always text.Length + 1, whatever words
            // were found. Example: for "Hei du\r" with ' ' and '\r' in the split pattern, the
            // words are "Hei" at rng_start_pos + 0 and "du" at rng_start_pos + 4, and sent_len is
            // 8.
            sent_len = (pre_idx) + (text.Length - pre_idx) + 1;
            return twl;
        }
        /// <summary>
        /// Returns true and logs a warning when any character except the last is in the
        /// special-characters set. The last character is not checked, so a one-character text
        /// returns false.
        /// </summary>
        public static bool myIdentifyIllegalChars(string text)
        {
            if (text.Substring(0, text.Length - 1).IndexOfAny(ThisAddIn.settings.settingsData.char_special_chars_pattern) >= 0)
            {
                ThisAddIn.logger.Warning("Text not tranlated due to special charakters:'" + text.ToString() + "'");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns one TextAndLinks per run of consecutive words, with its text, type and document
        /// Start and End. A hyperlinked word starts a Link run and a word with special characters
        /// starts a ContainsInvalidChars run, but only when coming from a Normal run. Inside either
        /// kind of run, both kinds of word are appended and the run keeps the type of its first
        /// word.
        /// </summary>
        public static List<TextAndLinks> getTextAndLinks(Range r, ref bool contains_link)
        {
            List<TextAndLinks> tal = new List<TextAndLinks>();

            var stat = NB_TEXT_TYPE.Normal;
            contains_link = false;
            string sentence = "";
            var s = r.Start;
            var e = r.End;
            // Range.Words is a 1-based collection, so the loop runs from 1 to Count inclusive.
            for (var iy = 1; iy <= r.Words.Count; iy++)
            {
                if (r.Words[iy].Hyperlinks.Count > 0)
                {
                    if (stat == NB_TEXT_TYPE.Normal)
                    {
                        // An empty Normal run, as at the start of the range, is not stored. A
                        // Normal run at the start of the range keeps r.Start as its start.
                        if (sentence.Length > 0)
                        {
                            tal.Add(new TextAndLinks(sentence, stat, s, e));
                        }
                        stat = NB_TEXT_TYPE.Link;
                        sentence = "";
                        s = r.Words[iy].Start;
                        sentence += r.Words[iy].Text;
                        e = r.Words[iy].End;
                    }
                    else
                    {
                        sentence += r.Words[iy].Text;
                        e = r.Words[iy].End;
                    }
                }
                else if (myIdentifyIllegalChars(r.Words[iy].Text))
                {
                    if (stat == NB_TEXT_TYPE.Normal)
                    {
                        if (sentence.Length > 0)
                        {
                            tal.Add(new TextAndLinks(sentence, stat, s, e));
                        }
                        stat = NB_TEXT_TYPE.ContainsInvalidChars;
                        sentence = "";
                        s = r.Words[iy].Start;
                        sentence += r.Words[iy].Text;
                        e = r.Words[iy].End;
                    }
                    else
                    {
                        sentence += r.Words[iy].Text;
                        e = r.Words[iy].End;
                    }
                }
                else
                {
                    // A Normal word after a Link or ContainsInvalidChars run closes that run.
                    // contains_link becomes true here for either type, so it stays false when the
                    // range ends inside such a run.
                    if (stat != NB_TEXT_TYPE.Normal)
                    {
                        tal.Add(new TextAndLinks(sentence, stat, s, e));
                        stat = NB_TEXT_TYPE.Normal;
                        sentence = "";
                        s = r.Words[iy].Start;
                        contains_link = true;
                    }
                    if (stat == NB_TEXT_TYPE.Normal)
                    {
                        sentence += r.Words[iy].Text;
                        e = r.Words[iy].End;
                    }

                }
            }
            // The last run is always added, even when it is empty. A range with no words yields
            // one Normal entry with empty text spanning r.Start to r.End.
            tal.Add(new TextAndLinks(sentence, stat, s, e));
            return tal;
        }

        /// <summary>
        /// Returns true, meaning the word is ignored, when valid_chars_pattern finds no match
        /// anywhere in the text. IsMatch is not anchored, so one matching character is enough
        /// unless the pattern anchors itself. The regex is rebuilt from settings on every call.
        /// </summary>
        private static bool myIdentifyValidChars(string text)
        {
            Regex rex = new Regex(ThisAddIn.settings.settingsData.valid_chars_pattern);


            if (rex.IsMatch(text))
            {
                return false;
            }
            return true;
        }
    }
}
