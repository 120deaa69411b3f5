using System;
using System.Diagnostics;
using System.Windows.Forms;
using EvdeRa.Scan_Class;

namespace EvdeRa
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // One argument is the file of the right-click entry "Thực thi an toàn" (Cai_Dat.add_menu_context).
            if (args.Length == 1)
            {
                thuc_thi_an_toan(args[0]);
                return;
            }
            Application.Run(new Main_Form());
        }

        /// <summary>
        /// Scans the file the way the scan page does (the engine is started when no clamd runs and
        /// PING is polled once a second for up to two minutes) and starts the file only when the
        /// reply holds no "FOUND". An engine started here is stopped again.
        /// </summary>
        static void thuc_thi_an_toan(string path)
        {
            ClamAV_Scan User_client = new ClamAV_Scan();
            bool clam_started = Process.GetProcessesByName("clamd").Length == 0;
            if (clam_started)
            {
                User_client.start_clam_av();
            }
            for (int i = 0; i < 120 && !User_client.start_server_ping_test().Contains("PONG"); i++)
            {
                System.Threading.Thread.Sleep(1000);
            }
            try
            {
                string Malware_name_return = User_client.check_file(path);
                if (Malware_name_return.Contains("FOUND"))
                {
                    MessageBox.Show("Phát hiện mã độc, tệp sẽ không được thực thi!\n" + Malware_name_return, "ValriRel Anti-Malware");
                }
                else
                {
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi phát sinh, tệp sẽ không được thực thi. Chi tiết lỗi: " + ex.Message, "ValriRel Anti-Malware");
            }
            if (clam_started)
            {
                User_client.clam_stop();
            }
        }
    }
}
