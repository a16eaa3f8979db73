/*
 * Marks a resource as either a worker or an asset.
 */
namespace pridetro
{
    public enum WorkerType
    {
        WORKER,
        ASSET
    }
}
