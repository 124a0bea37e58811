namespace NorneZo.App_Code
{
    public static class AudioBeepAlert
    {
        /// <summary>
        /// The alert sound for a refused scan or entry.
        /// </summary>
        public static void PlayAlertBeep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }
}
