/*
 * Code-behind for a XAML vector image whose bindings resolve against the control itself.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class CycleToCycleJitterMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public CycleToCycleJitterMeasurementImage()
        {
            InitializeComponent();
            // Self-binding lets unsourced markup bindings reach this control's properties.
            DataContext = this;
        }
    }
}
