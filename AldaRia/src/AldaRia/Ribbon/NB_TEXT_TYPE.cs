namespace AldaRia.Ribbon
{
    /// <summary>
    /// Normal is 0, the default for any unset classification. Insert new kinds after existing ones.
    /// </summary>
    public enum NB_TEXT_TYPE
    {
        Normal,
        Link,
        ContainsInvalidChars
    }
}
