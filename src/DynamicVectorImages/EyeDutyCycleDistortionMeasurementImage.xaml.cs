/*
 * Code-behind that loads this image's XAML markup and makes the control its own binding source.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class EyeDutyCycleDistortionMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public EyeDutyCycleDistortionMeasurementImage()
        {
            InitializeComponent();
            // Markup bindings lacking an explicit source resolve against this instance.
            DataContext = this;
        }
    }
}
