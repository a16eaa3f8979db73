/*
 * User roles with explicit values 0 to 3, starting at SuperClientAdmin and ending at Guard.
 */
namespace pridetro
{
    public enum Role
    {
        SuperClientAdmin = 0,
        ClientAdmin = 1,
        JobsiteAdmin = 2,
        Guard = 3,
    }
}
