/*
 * Declares a two-valued choice, BM or NN; an unset value defaults to BM.
 */
namespace AldaRia.Ribbon
{
    public enum NB_TEXT_MAAL
    {
        BM,
        NN,
    }
}
