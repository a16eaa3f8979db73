/*
 * Sorts a list either by group order or by group name.
 */
namespace pridetro
{
    public enum SortOptions
    {
        GROUPORDER,
        GROUPNAME
    }
}
