using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a ZoneTrigger
    /// </summary>
    public partial class TrigSwZoneTriggerImage : WaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSwZoneTriggerImage"/> class.
        /// </summary>
        public TrigSwZoneTriggerImage()
        {
            // Builds the XAML tree before the data context is set so its bindings have targets.
            InitializeComponent();
            // The zone picture binds to its own single waveform measurement properties.
            DataContext = this;
        }
    }
}
