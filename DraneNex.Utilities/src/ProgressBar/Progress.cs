namespace DraneNex.ProgressBar
{
    /// <summary>
    /// Session-wide settings of the progress window.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
