using System;
using System.IO;
using System.Windows.Forms;

using System.Data.SQLite;

namespace EvdeRa.Cach_ly
{
    /// <summary>
    /// Moves detected files into the Cach_ly folder beside the executable and lists them in the
    /// quarantine_file table of quarantine_list.db.
    /// </summary>
    public class Quarantine
    {
        string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "quarantine_list.db");

        /// <summary>
        /// Creates the table in the database file the scan page has just made. An error is left to
        /// the caller.
        /// </summary>
        public void create_sqlite_table(string dbname)
        {
            string CS = "Data Source = " + dbname + "; Version = 3;";
            using (var con = new SQLiteConnection(CS))
            {
                con.Open();
                var sql = con.CreateCommand();
                sql.CommandText = @"CREATE TABLE quarantine_file(
	origin_loc ntext NOT NULL,
	quarantine_loc ntext NOT NULL,
	time_add ntext NULL
)";
                sql.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// The file keeps its bytes but gets a new name with no extension, so it can no longer be
        /// run or opened by its type. Any error is thrown to kill_malware, which then deletes the
        /// file instead; the move comes first, so a file that could not be recorded stays in the
        /// folder without a row.
        /// </summary>
        public void them_cach_ly(string path)
        {
            string thu_muc_cach_ly = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Cach_ly");
            Directory.CreateDirectory(thu_muc_cach_ly);
            string quarantine_loc = Path.Combine(thu_muc_cach_ly, Guid.NewGuid().ToString("N"));
            File.Move(path, quarantine_loc);

            string CS = "Data Source = " + DBname + "; Version = 3;";
            using (var conn = new SQLiteConnection(CS))
            {
                conn.Open();
                var sql = conn.CreateCommand();
                sql.CommandText = "INSERT INTO quarantine_file(origin_loc, quarantine_loc, time_add) VALUES (@origin_loc, @quarantine_loc, @time_add)";
                sql.Parameters.AddWithValue("@origin_loc", path);
                sql.Parameters.AddWithValue("@quarantine_loc", quarantine_loc);
                sql.Parameters.AddWithValue("@time_add", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                sql.ExecuteNonQuery();
                conn.Close();
            }
        }
    }
}
