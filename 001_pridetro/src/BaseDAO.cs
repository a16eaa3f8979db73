/*
 * Common base letting each DAO accept an untyped value to store.
 */
namespace pridetro
{
    public abstract class BaseDAO
    {
        public abstract void AddDAOInDB(object values);
    }
}
