/*
 * Declares three API content kinds; an unset Apitype defaults to TEXT, value zero.
 */
namespace AldaRia.Data
{
    public enum Apitype
    {
        TEXT,
        HTML,
        WORDFILE
    }
}
