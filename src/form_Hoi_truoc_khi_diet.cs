// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa
{
    public class form_Hoi_truoc_khi_diet : Form
    {
        public static DialogResult Show(string detection, string path) { return DialogResult.Cancel; }
    }
}
