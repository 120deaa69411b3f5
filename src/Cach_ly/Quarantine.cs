// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Cach_ly
{
    public class Quarantine
    {
        public void create_sqlite_table(string dbname) { }
        public void them_cach_ly(string path) { }
    }
}
