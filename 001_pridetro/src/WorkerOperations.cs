/*
 * Tells enrolling a new worker apart from editing an existing one.
 */
namespace pridetro
{
    public enum WorkerOperations
    {
        EnrollWorker,
        EditWorker
    }
}
