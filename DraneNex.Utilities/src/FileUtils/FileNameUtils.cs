using System;

namespace DraneNex.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A free name beside the file, for writing a copy before it replaces the file.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return fullPath + "." + Guid.NewGuid().ToString("N") + ".tmp";
        }
    }
}
