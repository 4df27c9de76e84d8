/*
 * Tests the add-in's helpers without starting the host. It covers settings parsing, config
 * defaults and their round trip, word splitting with document positions, pairing hand-edited
 * translations with their source, and string encryption. The constructor loads settings.json from
 * the test output folder into the static ThisAddIn.settings and sets a logger, so these statics
 * are set again before every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using AldaRia.Ribbon;
using AldaRia.Utils;
using Serilog;
using Xunit;

namespace AldaRia.Tests
{
    /// <summary>
    /// The rules the jobs rest on, with the settings read from the add-in's own settings.json.
    /// </summary>
    public class RuleTests
    {
        public RuleTests()
        {
            ThisAddIn.settings = new Settings(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.json"));
            ThisAddIn.logger = new LoggerConfiguration().CreateLogger();
        }

        [Fact]
        public void SettingsTurnEscapedPatternsIntoControlCharacters()
        {
            var data = ThisAddIn.settings.settingsData;
            // The patterns come out as real characters, with carriage return, line feed and bell
            // ending a paragraph.
            Assert.Equal(new[] { '\r', '\n', '\a' }, data.char_end_of_paragraph_pattern);
            Assert.Equal(".!?".ToCharArray(), data.char_end_of_sentence_pattern);
            Assert.Contains('\r', data.char_split_pattern);
            Assert.Contains(' ', data.char_split_pattern);
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "{\"split_pattern\": \" \"}");
            // A file holding only split_pattern makes the constructor throw
            // NullReferenceException, and the test fixes that outcome.
            Assert.Throws<NullReferenceException>(() => new Settings(file));
        }

        [Fact]
        public void ConfigMakesDefaultsWithoutWritingThem()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // A missing file yields defaults in memory; the last assert shows the constructor does
            // not create the file.
            var config = new Config(file);
            var standards = new[] { "Moderat nynorsk", "Konservativ nynorsk", "Radikal nynorsk" };
            Assert.Equal(standards, config.configData.spraakmaals);
            Assert.Equal(standards, config.configData.spraakmaalsavail);
            Assert.Equal("Moderat nynorsk", config.configData.currentspraakmaal);
            Assert.Equal("2737", config.configData.port);
            Assert.Equal(328, config.configData.panelwidth);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ConfigSavesAndLoadsAgain()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            var config = new Config(file);
            config.configData.panelwidth = 412;
            config.configData.currentspraakmaal = "Radikal nynorsk";
            // save is set before saveConfig, which clears it after writing.
            config.save = true;
            config.saveConfig();
            Assert.False(config.save);
            var loaded = new Config(file);
            Assert.Equal(412, loaded.configData.panelwidth);
            Assert.Equal("Radikal nynorsk", loaded.configData.currentspraakmaal);
            // Fields left alone keep their defaults through the round trip.
            Assert.Equal(3, loaded.configData.spraakmaalsavail.Length);
        }

        [Fact]
        public void MySplitGivesDocumentPositionsAndSentenceEnds()
        {
            int len = 0;
            // Positions are offset by the 100 passed in, so "Hei" lands at 100, "på" at 104, "deg"
            // at 107 and "." at 110; len comes back as 13.
            var words = TextUtils.mySplit("Hei på deg.\r", 100, ref len);
            Assert.Equal(new[] { "Hei", "på", "deg", "." }, words.Select(w => w.word));
            Assert.Equal(new[] { 100, 104, 107, 110 }, words.Select(w => w.pos));
            // Both "deg" and the period mark sentence end, and the period also carries eop and
            // ignore, while "Hei" is not ignored.
            Assert.Equal(new[] { false, false, true, true }, words.Select(w => w.eos));
            Assert.True(words[3].eop);
            Assert.True(words[3].ignore);
            Assert.False(words[0].ignore);
            Assert.Equal(13, len);
        }

        private static List<TextAndLinks> source()
        {
            // One Normal run of 38 characters, from 0 to 38, with its machine translation that the
            // edits are compared against.
            return new List<TextAndLinks> { new TextAndLinks("Jeg har ikke sett huset. Det er stort.", NB_TEXT_TYPE.Normal, 0, 38, "Eg har ikkje sett huset. Det er stort.") };
        }

        [Fact]
        public void SplitTalPairsHandEditedNynorskWithTheSource()
        {
            // The flag is set as after a hand edit of the translation.
            ThisAddIn.nnTextManuelChanged = true;
            var tal = source();
            // '¦' separates the runs' texts in the edited string; here it closes the only run.
            var ts = TextUtils.splitTal(tal, "Eg har aldri sett huset. Det er stort.¦");
            Assert.Equal("Eg har aldri sett huset. Det er stort.", tal[0].nn_sentence);
            Assert.Equal(2, ts.Count);
            Assert.Equal(new[] { "Jeg", "har", "ikke", "sett", "huset" }, ts[0].bm_words.Select(w => w.word));
            Assert.Equal(new[] { "Eg", "har", "aldri", "sett", "huset" }, ts[0].nn_words.Select(w => w.word));
            // The second sentence starts at 25, just past "Jeg har ikke sett huset. " in the
            // source.
            Assert.Equal(25, ts[1].start_pos);
            Assert.Equal(25, ts[1].bm_words[0].pos);

            // The separators merged away: the parts there are replace their entries, the rest keep theirs.
            tal = source();
            tal.Add(new TextAndLinks("Slutt.", NB_TEXT_TYPE.Normal, 38, 44, "Slutt."));
            ts = TextUtils.splitTal(tal, "Eg har aldri sett huset. Det er stort. Slutt.");
            Assert.Equal("Slutt.", tal[1].nn_sentence);
            // Two sentence pairs come from the first run and one from "Slutt.".
            Assert.Equal(3, ts.Count);
        }

        [Fact]
        public void SplitTalDropsSentencesTheEditedTextLacks()
        {
            ThisAddIn.nnTextManuelChanged = true;
            // Only "Eg har sett huset" is left against the two source sentences, and a single pair
            // comes back.
            var ts = TextUtils.splitTal(source(), "Eg har sett huset¦");
            Assert.Single(ts);
        }

        [Fact]
        public void EncryptedTextComesBackOnlyWithTheSameKey()
        {
            // A different key of the same length must make decryption throw a
            // CryptographicException rather than return other text.
            var cipher = util.EncryptString("0123456789abcdef", "Hemmeleg tekst");
            Assert.NotEqual("Hemmeleg tekst", cipher);
            Assert.Equal("Hemmeleg tekst", util.DecryptString("0123456789abcdef", cipher));
            Assert.ThrowsAny<CryptographicException>(() => util.DecryptString("fedcba9876543210", cipher));
        }
    }
}
