namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// WdCursorType enum: the shapes of Word's mouse pointer, with Word's values
    /// </summary>
    public enum WdCursorType
    {
        wdCursorWait = 0,
        wdCursorNormal = 2,
    }
}
