// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa
{
    public class Stop_Screen_Record : Form
    {
    }
}
