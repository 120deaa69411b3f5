// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Ban_phim_ao
{
    public class Ban_phim_ao : Form
    {
    }
}
