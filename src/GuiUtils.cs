/*
 * Caches screen geometry in device-independent units and copies the usable area into shared static
 * settings on Common.AcclDialog. Both rectangle getters call UpdateVirtualDesktopRect before
 * returning, so every read re-queries the system. That call also sets the dialog class's working
 * area and default maximum size, and PrimaryMonitorSize. GetCustomDpiScaleFactor stands apart and
 * reads the device transform of the source hosting a visual.
 */
namespace Brivivia.Application.Gui
{
    public static class GuiUtils
    {
        private static System.Windows.Rect GetVirtualDesktopRect()
        {
            // SystemParameters gives device-independent units, as the dialogs' sizes are.
            return new System.Windows.Rect(System.Windows.SystemParameters.VirtualScreenLeft, System.Windows.SystemParameters.VirtualScreenTop,
                                           System.Windows.SystemParameters.VirtualScreenWidth, System.Windows.SystemParameters.VirtualScreenHeight);
        }

        private static System.Windows.Rect GetDesktopWorkingArea()
        {
            return System.Windows.SystemParameters.WorkArea;
        }

        public static double GetCustomDpiScaleFactor(System.Windows.Media.Visual visual)
        {
            if (visual == null)
            {
                throw new System.ArgumentNullException("visual");
            }

            // The visual must already be connected to a presentation source. TransformToDevice
            // maps device-independent units to device pixels, so at 144 DPI M11 and M22 are both
            // 1.5.
            System.Windows.Media.Matrix m = System.Windows.PresentationSource.FromVisual(visual).CompositionTarget.TransformToDevice;
            var dpiScaleX = m.M11;
            var dpiScaleY = m.M22;

            // The larger axis wins, so scales of 1.25 and 1.5 give 1.5.
            return System.Math.Max(dpiScaleX, dpiScaleY);
        }

        private static System.Windows.Rect s_virtualDesktopRect = System.Windows.Rect.Empty;
        public static System.Windows.Rect VirtualDesktopRect 
        {
            get
            {
                // Refreshing first makes the result follow display changes since the last read.
                UpdateVirtualDesktopRect();
                return s_virtualDesktopRect;
            }
        }

        private static System.Windows.Rect s_desktopWorkingArea = System.Windows.Rect.Empty;
        public static System.Windows.Rect DesktopWorkingArea 
        {
            get 
            {
                UpdateVirtualDesktopRect();
                return s_desktopWorkingArea;
            }
        }

        public static System.Windows.Size PrimaryMonitorSize { get; private set; }

        public static void UpdateVirtualDesktopRect()
        {
            s_virtualDesktopRect = GetVirtualDesktopRect();
            s_desktopWorkingArea = GetDesktopWorkingArea();

            var fullScreen = false;
            // With fullScreen false, the work area is chosen, not the whole virtual desktop.
            var area = fullScreen ? s_virtualDesktopRect : s_desktopWorkingArea;

            Common.AcclDialog.ScreenWorkingArea = area;
            Common.AcclDialog.DefaultMaxSize = new System.Windows.Size(area.Width, area.Height);

            var monitorSize = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            PrimaryMonitorSize = new System.Windows.Size(monitorSize.Width, monitorSize.Height);
        }
        
    }
}
