// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.InputBox
{
    public class Form_lock_folder : Form
    {
        public Form_lock_folder(string path) { }
    }
}
