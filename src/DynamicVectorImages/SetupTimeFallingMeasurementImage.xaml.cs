/*
 * Code-behind for a XAML vector image built on the dual-waveform image base class.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages {
#pragma warning disable 1591 
    public partial class SetupTimeFallingMeasurementImage : DualWaveformMeasurementVectorImageBase {
        public SetupTimeFallingMeasurementImage() {
            InitializeComponent();
            // Points the markup's bindings at this control, so they resolve against its own
            // inherited brush properties.
            DataContext = this;
        }
    }
#pragma warning restore 1591 
}
