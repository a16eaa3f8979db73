/*
 * Says whether a list allows a single selection or multiple selections.
 */
namespace pridetro
{
    public enum ListSelectionTypes
    {
        SINGLE,
        MULTIPLE
    }
}
