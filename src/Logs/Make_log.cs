using System;
using System.IO;
using System.Windows.Forms;

namespace EvdeRa.Logs
{
    public class Make_log
    {
        /// <summary>
        /// Appends one dated line per scan to log_scan.txt beside the executable; the file is made
        /// by the first scan.
        /// </summary>
        public void write_log_scan(string location, string result, string scanned, string detected, string removed)
        {
            string log_file = Path.GetDirectoryName(Application.ExecutablePath) + @"\log_scan.txt";
            File.AppendAllText(log_file, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " | " + location + " | " + result
                + " | Đã quét: " + scanned + " | Phát hiện: " + detected + " | Tiêu diệt: " + removed + Environment.NewLine);
        }
    }
}
