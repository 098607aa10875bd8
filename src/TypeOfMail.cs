/*
 * Lists three mail routes whose names match the three sender classes.
 */
namespace BrideTo
{
    public enum TypeOfMail
    {
        NET,
        MAILDLL,
        MAILKIT
    }
}
