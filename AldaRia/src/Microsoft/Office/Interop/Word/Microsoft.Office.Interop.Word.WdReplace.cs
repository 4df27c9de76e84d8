namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// WdReplace enum: how many matches Find.Execute replaces, with Word's values
    /// </summary>
    public enum WdReplace
    {
        wdReplaceOne = 1,
    }
}
