namespace DraneNex.Utilities
{
    public static class StringUtils
    {
        // Characters Windows refuses in a file or folder name; the folder separators stay, so a
        // name may still carry subfolders.
        private static readonly char[] InvalidFileNameChars = { '"', '<', '>', '|', ':', '*', '?' };

        /// <summary>
        /// Replaces each character that cannot stand in a file name, control characters included,
        /// with '_'.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            var chars = fileName.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] < ' ' || System.Array.IndexOf(InvalidFileNameChars, chars[i]) >= 0)
                {
                    chars[i] = '_';
                }
            }
            return new string(chars);
        }
    }
}
