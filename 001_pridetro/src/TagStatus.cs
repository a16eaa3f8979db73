/*
 * Default is listed first, so an unset TagStatus field starts as Default.
 */
namespace pridetro
{
    public enum TagStatus
    {
        Default,
        Allowed,
        Denied,
        NotAssociated
    }
}
