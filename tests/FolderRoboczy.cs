/*
 * Gives every derived test class instance its own new temporary folder as the current directory,
 * with reset Form1 settings and a database built by Form1.utworzBaze. Relative paths used by the
 * program and by the tests therefore resolve inside that folder. Dispose returns to the previous
 * directory and deletes the folder with its contents. The current directory and Form1.seta are
 * process-wide, so they are shared by every test running at the same time.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using sklep;

namespace Testy
{
    /// <summary>
    /// Świeży folder roboczy sklepu z bazą ze schematu baza.sql; po teście wraca do poprzedniego folderu.
    /// </summary>
    public class FolderRoboczy : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits, so each instance gets a different folder name.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "sklep-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory
        /// before it is changed.
        /// </summary>
        readonly string poprzedni = Directory.GetCurrentDirectory();

        public FolderRoboczy()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            // Settings are replaced before the database is created, so static values left by an
            // earlier test do not carry over.
            Form1.seta = new ustawienia();
            Form1.utworzBaze();
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(poprzedni);
            Directory.Delete(folder, true);
        }

        protected static void Wykonaj(string sql)
        {
            // Opens a new connection for each call, using the connection string from the current
            // Form1.seta.
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            new SqlCeCommand(sql, connection).ExecuteNonQuery();
            connection.Close();
        }
    }
}
