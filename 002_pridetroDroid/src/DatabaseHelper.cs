/*
 * Supplies the path of the app's local database file PrideTro.db, creating its folder on first
 * use, and can delete that file.
 */
using System;
using System.IO;
using pridetro.Droid;

namespace pridetro.Droid
{
	public class DatabaseHelper : IDatabaseHelper
	{
		public DatabaseHelper()
		{
		}

		private string DBpath;

		/// <summary>
		/// Computed lazily: the first read calls createDirectory, which both creates the folder and
		/// caches the path in DBpath.
		/// </summary>
		public string DatabasePath
		{
			get
			{
                if (String.IsNullOrEmpty(DBpath))
                {
                    createDirectory();
                }

				return DBpath;
			}
		}

        public string createDirectory()
        {
            string docsFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Goes up one level from the personal folder into Library/Databases and a per-app
            // subfolder. CreateDirectory does nothing if the folder already exists.
            string libFolder = Path.Combine(docsFolder, "..", "Library", "Databases", "com.brimeto.pridetro");

            Directory.CreateDirectory(libFolder);
            DBpath = Path.Combine(libFolder, "PrideTro.db");
            return DBpath;
        }

        /// <summary>
        /// Reading DatabasePath may create the folder as a side effect. A missing file is simply
        /// left alone.
        /// </summary>
        public void DeleteDatabaseFile()
        {
            string path = DatabasePath;

            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

    }
}
