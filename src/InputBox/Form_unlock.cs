// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.InputBox
{
    public class Form_unlock : Form
    {
        public Form_unlock(string message, string path, string password) { }
    }
}
