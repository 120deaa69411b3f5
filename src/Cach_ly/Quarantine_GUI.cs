// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Cach_ly
{
    public class Quarantine_GUI : Form
    {
        public void click_refesh() { }
    }
}
