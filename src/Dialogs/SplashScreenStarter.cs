using System;
using System.Threading;
using System.Windows.Threading;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// Starts a splash screen on a thread of its own.
    /// </summary>
    public static class SplashScreenStarter
    {
        /// <summary>
        /// Shows a splash screen on a new background STA thread, whose dispatcher runs until the
        /// splash screen is closed or cancelled.
        /// </summary>
        /// <param name="contentType">The type of the content to show; it needs a public parameterless constructor.</param>
        /// <param name="productName">The name of the product.</param>
        /// <param name="copyrightDate">The copyright date.</param>
        /// <returns>The splash screen, once it is shown.</returns>
        public static ISplashScreen Show(Type contentType, string productName, string copyrightDate)
        {
            SplashScreenWindowViewModel splashScreen = null;
            using (var shown = new ManualResetEventSlim())
            {
                var thread = new Thread(() =>
                {
                    splashScreen = new SplashScreenWindowViewModel(contentType, productName, copyrightDate);
                    splashScreen.CreateSplashScreenWindow();
                    splashScreen.ShowSplashScreen();
                    shown.Set();
                    Dispatcher.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                shown.Wait();
            }

            return splashScreen;
        }
    }
}
