using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace EvdeRa.Scan_Class
{
    /// <summary>
    /// Client of the ClamAV engine (clamd) in the Engine folder beside the executable. Each command
    /// goes over its own TCP connection to 127.0.0.1:3310 and the reply is read to its end.
    /// </summary>
    public class ClamAV_Scan
    {
        string clam_host = "127.0.0.1";
        int clam_port = 3310;

        /// <summary>
        /// Starts the engine and returns at once; the caller polls start_server_ping_test until it
        /// answers.
        /// </summary>
        public void start_clam_av()
        {
            Process p = new Process();
            p.StartInfo.FileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\Engine\clamd.exe";
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
        }

        /// <summary>
        /// Returns "PONG" when the engine is ready, otherwise the text of the connection error.
        /// </summary>
        public string start_server_ping_test()
        {
            try
            {
                return send_command("PING");
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Returns the engine's reply, e.g. "path: OK" or "path: Eicar-Test-Signature.UNOFFICIAL FOUND".
        /// A connection error is thrown to the caller.
        /// </summary>
        public string check_file(string path)
        {
            return send_command("SCAN " + path);
        }

        public void clam_stop()
        {
            try
            {
                send_command("SHUTDOWN");
            }
            catch { }
        }

        /// <summary>
        /// The "n" prefix is clamd's newline-terminated command form.
        /// </summary>
        string send_command(string command)
        {
            using (TcpClient client = new TcpClient(clam_host, clam_port))
            {
                NetworkStream stream = client.GetStream();
                byte[] data = Encoding.UTF8.GetBytes("n" + command + "\n");
                stream.Write(data, 0, data.Length);
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                return reader.ReadToEnd().Trim();
            }
        }
    }
}
