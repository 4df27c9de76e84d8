/*
 * Declares four build variants; an unset Build_version defaults to PUBLIC, value zero.
 */
namespace AldaRia
{
    public enum Build_version
    {
        PUBLIC,
        GALBEMEX,
        DORRALIX,
        FENVITIX,
    }
}
