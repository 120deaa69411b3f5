// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa
{
    public class Get_raw_github
    {
        public string Github_get_Raw(string url) { return ""; }
    }
}
