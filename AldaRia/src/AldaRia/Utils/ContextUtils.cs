/*
 * Translates the text of a Word range segment by segment and writes the result back into the
 * document. Oversett splits the range with TextUtils.getTextAndLinks, sends each Normal segment to
 * ApiProcess, blocks on the reply and fills the task pane. In auto mode it then replaces the text
 * at once; otherwise it stores the range, segments and texts in static fields. changeText reads
 * those fields, so it must run after Oversett: it wraps replaceSentences in one undo record, and
 * replaceSentences hands each word pair to replaceInSentence.
 */
using Microsoft.Office.Interop.Word;
using AldaRia.Data;
using AldaRia.Ribbon;
using Serilog;
using System;
using System.Collections.Generic;

namespace AldaRia.Utils
{
    public class ContextUtils
    {

        public static Range currentrange { get; set; }
        public static string requestTxt { get; set; }
        public static string resultTxt { get; set; }
        public static bool cont_links { get; set; }
        public static List<AldaRia.Ribbon.TextAndLinks> glob_tal { get; set; }

        private static Microsoft.Office.Interop.Word.Application appl { get; set; }

        /// <summary>
        /// Ranges of two characters or fewer are not translated: tal stays null and the replace
        /// step later returns early on the null list. appl is stored here because changeText needs
        /// it for the undo record.
        /// </summary>
        public static void Oversett(Microsoft.Office.Interop.Word.Range range, Microsoft.Office.Interop.Word.Application app)
        {
            ThisAddIn.logger.Debug("Oversett called:<"+range.Text+">");
            appl = app;

            ApiProcess api = new ApiProcess();

            
            string anytext = range.Text;

            String result = "";
            string NNtext = "";
            bool contains_link = false;
            List<TextAndLinks> tal = null;

            if (anytext != null && anytext.Length > 2)
            {
                tal = TextUtils.getTextAndLinks(range,ref contains_link);

                
                
                if (!ThisAddIn.activeOversettPane.getAuto())
                {
                    ThisAddIn.activeCustomTaskPane.Visible = true;
                    ThisAddIn.nnMenureq.visSkjulInvalidategetLabel();
                    ThisAddIn.activeOversettPane.setBokmaalText(tal);
                }

                for (int i = 0; i < tal.Count; i++)
                {
                    ThisAddIn.logger.Information("request Text:<" + tal[i].nb_sentence + ">");
                    // Only Normal segments longer than one character go to the service; every
                    // other segment is copied through as its own translation.
                    if (tal[i].type == NB_TEXT_TYPE.Normal && tal[i].nb_sentence.Length > 1)
                    {

                        // A newline is added to the request, and newlines in the reply become
                        // spaces before the reply is appended to result.
                        NNtext = api.TranslateRequestNNAsync(tal[i].nb_sentence + "\n").Result.respJson.Replace("\n", " ");

                        // A blank reply falls back to the source segment, so the segment is kept.
                        if (NNtext.Trim() == "")
                        {
                            NNtext = tal[i].nb_sentence;
                        }
                        result += NNtext;
                    }
                    else
                    {
                        NNtext = tal[i].nb_sentence;
                        result += NNtext;
                    }
                    tal[i].nb_sentence = tal[i].nb_sentence.Replace("\r", "");
                    tal[i] = new TextAndLinks(tal[i].nb_sentence, tal[i].type, tal[i].start, tal[i].end, NNtext);
                }
      
                ThisAddIn.logger.Information("responce Text:<" + NNtext + ">");
                if (NNtext != null && NNtext.Length > 0)
                {
                    ThisAddIn.activeOversettPane.setNynorskText(tal);
                }
            }
            ThisAddIn.selectEnabled = true;
           
            // Auto mode passes result, the concatenation of all segments, to changeText right
            // away. Otherwise resultTxt keeps only the last segment's text and everything waits
            // for a later changeText call.
            if (ThisAddIn.activeOversettPane.getAuto())
            {
                currentrange = range;
                cont_links = contains_link;
                glob_tal = tal;
                changeText(result);
            }
            else
            { 
                 currentrange = range;
                 cont_links = contains_link;
                 glob_tal = tal;
                 resultTxt = NNtext;
                 requestTxt = anytext;
            }
        }


        /// <summary>
        /// The undo record is named from at most the first 10 characters plus "...": a 25-character
        /// result gives its first 10, a 4-character one all 4. Nothing happens while no range is
        /// stored.
        /// </summary>
        public static void changeText(string resultText)
        {
            if (currentrange != null && currentrange.Text != null)
            {
                appl.UndoRecord.StartCustomRecord(resultText.Substring(0, (resultText.Length < 10 ? resultText.Length : 10)) + "...");

                replaceSentences(currentrange, requestTxt, resultText, glob_tal, cont_links);
                appl.UndoRecord.EndCustomRecord();
            }
        }

        /// <summary>
        /// BM_text is only logged. TextUtils.splitTal turns tal and NN_text into per-segment lists
        /// of source words (bm_words, each with a document position) and translated words
        /// (nn_words).
        /// </summary>
        private static void replaceSentences(Range rng, string BM_text, string NN_text, List<TextAndLinks> tal, bool contains_link)
        {
            ThisAddIn.logger.Debug("Text1:" + BM_text + ", " + NN_text + ", cont links:" + contains_link.ToString());

            if (tal == null || NN_text.Trim() == "") {
                ThisAddIn.logger.Warning("Replace is empty. NN:"+ NN_text);
                return;
            }

           List<TextSentence> ltm = AldaRia.Ribbon.TextUtils.splitTal(tal, NN_text);
   
            try {

                int j = 0;
                
                // Segments and words are walked from last to first, so a replacement that changes
                // length only moves text after the positions still to be used.
                for (int i = ltm.Count-1; i >= 0; i--)
                {

                    // j walks the translated words from the end in step with k and drops by one
                    // per source word, even for ignored or non-Normal ones. When k reaches 0,
                    // translated words 0..j are joined and replace source word 0. For example, 3
                    // source and 5 translated words pair as (2,4) and (1,3), and then source word
                    // 0 takes translated words 0 to 2.
                    j = ltm[i].nn_words.Count-1;

                    for (int k = ltm[i].bm_words.Count-1 ; k >= 0; k--)
                    {
                        if (!ltm[i].bm_words[k].ignore)
                        {
                            if (ltm[i].type == NB_TEXT_TYPE.Normal)
                            {
                                String old1 = ltm[i].bm_words[k].word;
                                if (k == 0)
                                {
                                    String nn_tmp = "";
                                    for (int x = j; x >= 0; x--)
                                    {
                                        nn_tmp = ltm[i].nn_words[x].word + " " + nn_tmp;
                                    }
                                    ThisAddIn.logger.Debug("Last BM replace:");
                                    replaceInSentence(rng, old1, nn_tmp.Trim(), ltm[i].bm_words[k].pos);
                                    j = 0;
                                    break;
                                }
                                else if (j == 0)
                                {
                                    // With more source words than translated ones, once j reaches
                                    // 0 the source words k..1 are deleted with their trailing
                                    // space, and word 0 takes translated word 0. For example, with
                                    // 4 source and 2 translated words, (3,1) is replaced, then
                                    // source words 2 and 1 are removed.
                                    for (int x = k; x >= 1; x--)
                                    {
                                        replaceInSentence(rng, ltm[i].bm_words[x].word + " ", "", ltm[i].bm_words[x].pos);
                                    }
                                    ThisAddIn.logger.Debug("Last NN replace:");
                                    replaceInSentence(rng, ltm[i].bm_words[0].word, ltm[i].nn_words[0].word, ltm[i].bm_words[0].pos);
                                    j = 0;
                                    break;
                                }
                                else if (!ltm[i].nn_words[j].ignore)
                                {
                                    replaceInSentence(rng, old1, ltm[i].nn_words[j].word, ltm[i].bm_words[k].pos);
                                }
                            }
                        }
                        else
                        {
                            ThisAddIn.logger.Debug("Ignore text:" + ltm[i].bm_words[k].word);
                        }
                        j--;
                    }
                }

            } catch (Exception e) {
                // Any exception ends the remaining replacements and keeps those already made; it
                // is logged only at Debug level.
                ThisAddIn.logger.Debug("Error replace: " +e.Message);
            }
        }

        /// <summary>
        /// The find runs on a copy of the range that starts at start, so the caller's range keeps
        /// its bounds. wdReplaceOne replaces only the first match from there, and the method
        /// returns whether a match was found.
        /// </summary>
        private static bool replaceInSentence(Range rngSent, string word, string replament,int start)
        {
            bool found;
            Range rng = rngSent.Duplicate;
            rng.Start = start; 

            Find objFind = rng.Find;
            objFind.Text = word;
            objFind.Replacement.Text = replament;
            object missing_value = System.Type.Missing;
            object paramreplace = WdReplace.wdReplaceOne;
            found = objFind.Execute(ref missing_value, ref missing_value, ref missing_value, ref missing_value, ref missing_value, ref missing_value,
                                            ref missing_value, ref missing_value, ref missing_value, ref missing_value, ref paramreplace, ref missing_value,
                                            ref missing_value, ref missing_value, ref missing_value);
            ThisAddIn.logger.Debug("ReplaceInSentence word:" + word +", replacement:" + replament + ", start:"+ start.ToString() + ", found:"+found.ToString() + ", sent start:"+rng.Text);
            return found;
        }

        
    }
}
