/*
 * The values start at 1, so default(TagTypes) is 0 and matches no named member.
 */
namespace pridetro
{
    public enum TagTypes
    {
        DeniedTags = 1,
        AllowedTags = 2,
        NonAssociatedTags = 3
    }
}
