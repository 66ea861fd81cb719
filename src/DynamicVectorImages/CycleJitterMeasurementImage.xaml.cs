/*
 * Code-behind for a XAML vector image control whose markup binds against the control itself.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class CycleJitterMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public CycleJitterMeasurementImage()
        {
            InitializeComponent();
            // Unsourced bindings in the markup resolve against this instance.
            DataContext = this;
        }
    }
}
