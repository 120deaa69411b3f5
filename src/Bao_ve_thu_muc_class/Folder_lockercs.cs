// SKELETON: to be replaced.
using System;
using System.Windows.Forms;

namespace EvdeRa.Bao_ve_thu_muc_class
{
    public class Folder_lockercs
    {
        public void LockFolder(string path) { }
        public void unlockFolder(string path) { }
        public void destroy_folder(string path) { }
    }
}
