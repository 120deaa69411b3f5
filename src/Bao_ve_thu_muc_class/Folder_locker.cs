using System.IO;

namespace EvdeRa.Bao_ve_thu_muc_class
{
    /// <summary>
    /// Locks a folder by moving it to its own path plus the class id of the Control Panel, a name
    /// that Windows Explorer opens as the Control Panel, so the files can't be reached at their path
    /// until unlockFolder moves the folder back. The list keeps only the original path, so every
    /// method derives the locked name from it.
    /// </summary>
    public class Folder_locker
    {
        const string locked_suffix = ".{21EC2020-3AEA-1069-A2DD-08002B30309D}";

        public void LockFolder(string path)
        {
            Directory.Move(path, path + locked_suffix);
        }

        public void unlockFolder(string path)
        {
            Directory.Move(path + locked_suffix, path);
        }

        /// <summary>Deletes the locked folder with everything it holds.</summary>
        public void destroy_folder(string path)
        {
            Directory.Delete(path + locked_suffix, true);
        }
    }
}
