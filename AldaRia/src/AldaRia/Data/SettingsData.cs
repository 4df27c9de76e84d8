/*
 * Maps one JSON settings object onto plain properties through Newtonsoft.Json. It holds
 * text-splitting patterns, UI caption texts, error and license message texts, color and paging
 * numbers, and two startup flags. A caller deserializes JSON into this class and then reads
 * properties by name; the class has no logic or validation of its own. Keys absent from the JSON
 * leave their property at the type default: null for strings, false for bools and 0 for ints. The
 * five char[] properties at the end carry no JSON key attribute, and nothing in this class derives
 * them from the string patterns.
 */
using Newtonsoft.Json;

namespace AldaRia.Data
{
    /// <summary>
    /// [JsonObject] without arguments keeps Newtonsoft's opt-out mode, so every public property is
    /// read and written, including the unattributed char[] ones below; JsonProperty only pins the
    /// key name. Because each key is pinned, renaming a C# property does not change the JSON key it
    /// binds to.
    /// </summary>
    [JsonObject]
    public class SettingsData
    {
        /// <summary>
        /// Read as a free string; nothing here restricts its values, and it is null when the key is
        /// absent.
        /// </summary>
        [JsonProperty("env")]
        public string env { get; set; }

        /// <summary>
        /// The five *_pattern strings are stored exactly as read. Each has a char[] sibling with a
        /// char_ prefix that this class never fills from the string, so the char[] form stays null
        /// unless the JSON carries that key or a caller sets it.
        /// </summary>
        [JsonProperty("end_of_sentence_pattern")]
        public string end_of_sentence_pattern { get; set; }

        [JsonProperty("end_of_paragraph_pattern")]
        public string end_of_paragraph_pattern { get; set; }

        [JsonProperty("split_pattern")]
        public string split_pattern { get; set; }

        [JsonProperty("valid_chars_pattern")]
        public string valid_chars_pattern { get; set; }

        [JsonProperty("special_chars_pattern")]
        public string special_chars_pattern { get; set; }

        /// <summary>
        /// From here most string properties hold display texts keyed by control or message names; a
        /// missing key yields null rather than an empty string.
        /// </summary>
        [JsonProperty("txtPanelZaltatixOversett")]
        public string txtPanelZaltatixOversett { get; set; }

        [JsonProperty("txtGroupBox1")]
        public string txtGroupBox1 { get; set; }

        [JsonProperty("txtGroupBox2")]
        public string txtGroupBox2 { get; set; }

        [JsonProperty("txtEndringer")]
        public string txtEndringer { get; set; }

        [JsonProperty("txtHotKey")]
        public string txtHotKey { get; set; }

        [JsonProperty("txtMerk")]
        public string txtMerk { get; set; }

        [JsonProperty("txtMode")]
        public string txtMode { get; set; }

        [JsonProperty("txtPort")]
        public string txtPort { get; set; }

        [JsonProperty("txtHost")]
        public string txtHost { get; set; }

        [JsonProperty("btnFjern")]
        public string btnFjern { get; set; }

        [JsonProperty("btnTilfoj")]
        public string btnTilfoj { get; set; }

        [JsonProperty("btnDefault")]
        public string btnDefault { get; set; }

        [JsonProperty("btnNy")]
        public string btnNy { get; set; }

        [JsonProperty("txtSpraakmaal")]
        public string txtSpraakmaal { get; set; }

        [JsonProperty("txtSpraakmaalActive")]
        public string txtSpraakmaalActive { get; set; }

        [JsonProperty("txtSpraakmaalAvail")]
        public string txtSpraakmaalAvail { get; set; }

        [JsonProperty("btnOk")]
        public string btnOk { get; set; }

        [JsonProperty("btnAnnuler")]
        public string btnAnnuler { get; set; }

        [JsonProperty("FrmSettings")]
        public string FrmSettings { get; set; }

        [JsonProperty("txtOmsettTil")]
        public string txtOmsettTil { get; set; }

        [JsonProperty("btnOversett")]
        public string btnOversett { get; set; }

        [JsonProperty("chkAutomatisk")]
        public string chkAutomatisk { get; set; }

        [JsonProperty("chkCopy")]
        public string chkCopy { get; set; }

        [JsonProperty("txtOversettPaneControl")]
        public string txtOversettPaneControl { get; set; }

        /// <summary>
        /// False when the key is absent from the JSON.
        /// </summary>
        [JsonProperty("showColorMenu")]
        public bool showColorMenu { get; set; }

        /// <summary>
        /// The pane colors are stored as plain ints, not as a color type, so any conversion is left
        /// to the reader; each reads 0 when its key is absent.
        /// </summary>
        [JsonProperty("paneForeColor")]
        public int paneForeColor { get; set; }

        [JsonProperty("paneBackColor")]
        public int paneBackColor { get; set; }

        [JsonProperty("paneButtonColor")]
        public int paneButtonColor { get; set; }

        [JsonProperty("paneButtonTextColor")]
        public int paneButtonTextColor { get; set; }

        /// <summary>
        /// Reads 0 when the key is absent; no range is enforced, so a negative value is accepted as
        /// read.
        /// </summary>
        [JsonProperty("maxNumberOfPages")]
        public int maxNumberOfPages { get; set; }

        [JsonProperty("txtOmsetPageErrorAltHead")]
        public string txtOmsetPageErrorAltHead { get; set; }

        [JsonProperty("txtOmsetPageErrorAltGrpText")]
        public string txtOmsetPageErrorAltGrpText { get; set; }

        [JsonProperty("txtOmsetPageErrorAltText")]
        public string txtOmsetPageErrorAltText { get; set; }

        [JsonProperty("txtOmsetAltHead")]
        public string txtOmsetAltHead { get; set; }

        [JsonProperty("txtOmsetAltGrpText")]
        public string txtOmsetAltGrpText { get; set; }

        [JsonProperty("txtOmsetAltText")]
        public string txtOmsetAltText { get; set; }

        [JsonProperty("txtStandardMaaVelges")]
        public string txtStandardMaaVelges { get; set; }

        [JsonProperty("txtOmsetAltFerdigText")]
        public string txtOmsetAltFerdigText { get; set; }

        [JsonProperty("txtIngenForbindelseHead")]
        public string txtIngenForbindelseHead { get; set; }

        [JsonProperty("txtIngenForbindelseText")]
        public string txtIngenForbindelseText { get; set; }

        [JsonProperty("txtIngenForbindelseGrpText")]
        public string txtIngenForbindelseGrpText { get; set; }

        [JsonProperty("txtVilkaar")]
        public string txtVilkaar { get; set; }

        [JsonProperty("txtHjelp")]
        public string txtHjelp { get; set; }

        [JsonProperty("txtHjelpLink")]
        public string txtHjelpLink { get; set; }

        /// <summary>
        /// False when the key is absent, so the JSON must set it explicitly to turn it on.
        /// </summary>
        [JsonProperty("showPanelOnStart")]
        public bool showPanelOnStart { get; set; }

        [JsonProperty("webReqFeilHead")]
        public string webReqFeilHead { get; set; }

        [JsonProperty("webReqFeilGrp")]
        public string webReqFeilGrp { get; set; }

        [JsonProperty("webReqFeilText")]
        public string webReqFeilText { get; set; }

        /// <summary>
        /// The JSON key omsettAltBtnTextNyVersion differs from the property name
        /// webReqomsettAltBtnTextNyVersion here. The settings file must use the key, while code
        /// must use the property name.
        /// </summary>
        [JsonProperty("omsettAltBtnTextNyVersion")]
        public string webReqomsettAltBtnTextNyVersion { get; set; }

        /// <summary>
        /// The key omsettAltBtnTextNyConmtinue must match the JSON spelling exactly; Newtonsoft's
        /// fallback match only ignores case.
        /// </summary>
        [JsonProperty("omsettAltBtnTextNyConmtinue")]
        public string omsettAltBtnTextNyConmtinue { get; set; }

        [JsonProperty("omsettAltBtnTextNyAnnuler")]
        public string omsettAltBtnTextNyAnnuler { get; set; }

        [JsonProperty("omProductName")]
        public string omProductName { get; set; }

        [JsonProperty("omVersion")]
        public string omVersion { get; set; }

        [JsonProperty("omCopyright")]
        public string omCopyright { get; set; }

        [JsonProperty("omCompanyName")]
        public string omCompanyName { get; set; }

        [JsonProperty("omDescription")]
        public string omDescription { get; set; }

        [JsonProperty("visFormateringTekst")]
        public string visFormateringTekst { get; set; }

        [JsonProperty("godkjendTekstNormal")]
        public string godkjendTekstNormal { get; set; }

        [JsonProperty("godkjendTekstFeil_1")]
        public string godkjendTekstFeil_1 { get; set; }


        // Errors MessageBoxes
        [JsonProperty("txtGenneralErrorAltHead")]
        public string txtGenneralErrorAltHead { get; set; }

        [JsonProperty("txtGenneralErrorAltGrpText")]
        public string txtGenneralErrorAltGrpText { get; set; }

        [JsonProperty("txtFileIsInUseError")]
        public string txtFileIsInUseError { get; set; }

        [JsonProperty("txtFileNameIsIllegalError")]
        public string txtFileNameIsIllegalError { get; set; }

        [JsonProperty("txtFileMustBeSavedText")]
        public string txtFileMustBeSavedText { get; set; }

        // License
        [JsonProperty("txtProductMustBeActivated")]
        public string txtProductMustBeActivated { get; set; }

        [JsonProperty("txtLicenseDesc")]
        public string txtLicenseDesc { get; set; }

        [JsonProperty("txtTrailLicenseDesc")]
        public string txtTrailLicenseDesc { get; set; }

        [JsonProperty("txtTrailLicenseAltHead")]
        public string txtTrailLicenseAltHead { get; set; }

        [JsonProperty("txtTrailLicenseMessage")]
        public string txtTrailLicenseMessage { get; set; }




        /// <summary>
        /// These five char[] properties have no JsonProperty, so under opt-out serialization they
        /// bind to JSON keys equal to their own names. Serializing the object writes them too, as
        /// null when unset.
        /// </summary>
        public char[] char_end_of_sentence_pattern { get; set; }
        public char[] char_end_of_paragraph_pattern { get; set; }
        public char[] char_split_pattern { get; set; }
        public char[] char_valid_chars_pattern { get; set; }
        public char[] char_special_chars_pattern { get; set; }
    }
}
