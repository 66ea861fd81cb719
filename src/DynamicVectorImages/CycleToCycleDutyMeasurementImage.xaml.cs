/*
 * Code-behind that loads this image's XAML markup and makes the control its own binding source.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class CycleToCycleDutyMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public CycleToCycleDutyMeasurementImage()
        {
            InitializeComponent();
            // Markup bindings without an explicit source read this control's properties.
            DataContext = this;
        }
    }
}
