/*
 * Platform file access for the database: its path, deleting the file, and creating a directory.
 */
namespace pridetro
{
    public interface IDatabaseHelper
    {
        string DatabasePath { get; }
        void DeleteDatabaseFile();
        string createDirectory();
    }
}
