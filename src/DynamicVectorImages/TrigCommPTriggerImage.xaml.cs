/*
 * Code-behind for a XAML trigger image on the single-waveform image base.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages {
#pragma warning disable 1591 
    public partial class TrigCommPTriggerImage : WaveformMeasurementVectorImageBase {
        public TrigCommPTriggerImage() {
            InitializeComponent();
            // Binds the markup to this control's own properties.
            DataContext = this;
        }
    }
#pragma warning restore 1591 
}
