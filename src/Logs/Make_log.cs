// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Logs
{
    public class Make_log
    {
        public void write_log_scan(string location, string result, string scanned, string detected, string removed) { }
    }
}
