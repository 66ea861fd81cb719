/*
 * Code-behind that builds this image from its XAML markup and binds that markup to the control.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class CycleToCyclePulseWidthMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public CycleToCyclePulseWidthMeasurementImage()
        {
            InitializeComponent();
            // Bindings without an explicit source now target this instance.
            DataContext = this;
        }
    }
}
