/*
 * The values are character codes, so ADDITION is 97 and (char)OperationType.DELETION is 'd'.
 */
namespace pridetro
{
    public enum OperationType
    {
        ADDITION = (int)'a',
        MODIFICATION = (int)'r',
        DELETION = (int)'d'
    }
}
