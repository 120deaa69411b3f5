// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Scan_Class
{
    public class ClamAV_Scan
    {
        public void start_clam_av() { }
        public string start_server_ping_test() { return ""; }
        public string check_file(string path) { return ""; }
        public void clam_stop() { }
    }
}
