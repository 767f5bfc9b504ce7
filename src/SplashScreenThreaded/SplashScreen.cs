/*
 * Holds at most one splash form in a static field: showing creates it, closing discards it, and
 * status updates reach it only while it exists.
 */
using System;
using System.Windows.Forms;

namespace SplashScreenThreaded
{
    public static class SplashScreen
    { 

        #region Methods
        
        static SplashScreenForm sf;
        
        public static void ShowSplashScreen()
        {
            // A repeat call while a form is open does nothing.
            if ( sf == null )
            {
                sf = new SplashScreenForm();
                sf.ShowSplashScreen();
            }
           
        }

        public static void CloseSplashScreen()
        {
            if (sf != null)  
            {
                sf.CloseSplashScreen();
                // Clearing the field lets a later show build a fresh form.
                sf = null;
            }
        }

        public static void UdpateStatusText(string Text)
        {
            if (sf != null)
                sf.UdpateStatusText(Text);
        }

        public static void UdpateStatusTextWithStatus(String Text, TypeOfMessage tom)
        {
            if (sf != null)  
                sf.UdpateStatusTextWithStatus(Text, tom);
        }
        #endregion

    }
}
