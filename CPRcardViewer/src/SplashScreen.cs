/*
 * Keeps at most one splash form alive behind static calls; showing creates it only when none
 * exists, and status updates are dropped while none is shown.
 */
namespace CPRcardViewer
{
    public static class SplashScreen
    {
        private static SplashScreenForm sf;

        public static void ShowSplashScreen()
        {
            if (sf == null) { sf = new SplashScreenForm(); sf.ShowSplashScreen(); }
        }

        public static void CloseSplashScreen()
        {
            // Clearing the field lets a later ShowSplashScreen create a fresh form.
            if (sf != null) { sf.CloseSplashScreen(); sf = null; }
        }

        public static void UpdateStatusText(string Text)
        {
            if (sf != null) sf.UpdateStatusText(Text);
        }

        public static void UpdateStatusTextWithStatus(string Text, TypeOfMessage tom)
        {
            if (sf != null) sf.UpdateStatusTextWithStatus(Text, tom);
        }
    }
}
