/*
 * Carries one file or directory entry for a transfer: the remote and local paths, the length, the
 * directory flags, the status flags and a new name. Values go in only through set_ methods, and
 * each one assigns a single private field. The class has no getters, so the stored values can be
 * read only from inside the class.
 */
using System.Windows.Forms;

namespace Wellario.Common.Net
{
    public class FileModel
    {
        private string remotePath;
        public  void set_RemotePath(string value)
        {
            remotePath = value;
        }

        private string localPath;
        public  void set_LocalPath(string value)
        {
            localPath = value;
        }

        /// <summary>
        /// Stays 0 until set_FileLength is called.
        /// </summary>
        private long fileLength;
        public  void set_FileLength(long value)
        {
            fileLength = value;
        }
        private bool isDir;
        public  void set_IsDir(bool value)
        {
            isDir = value;
        }

        private bool isSuccess;
        public  void set_IsSuccess(bool value)
        {
            isSuccess = value;
        }
        private bool isreume;
        public  void set_Isreume(bool value)
        {
            isreume = value;
        }

        private bool isrebuild;
        public  void set_Isrebuild(bool value)
        {
            isrebuild = value;
        }

        private bool isFatherdir;
        public  void set_IsFatherdir(bool value)
        {
            isFatherdir = value;
        }

        private string newName;
        public  void set_MnewName(string value)
        {
            newName = value;
        }
    }
}
