/*
 * Code-behind for a XAML vector image control that serves as its own data context.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class DutyCycleMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public DutyCycleMeasurementImage()
        {
            InitializeComponent();
            // Unsourced bindings in the markup read from this control.
            DataContext = this;
        }
    }
}
