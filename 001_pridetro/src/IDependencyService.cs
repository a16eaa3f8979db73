/*
 * Resolves a service by its type, where T must be a reference type.
 */
namespace pridetro
{
    public interface IDependencyService
    {
        T Get<T>() where T : class;
    }
}
