using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, within the maximum allowed position for a reference error (with SETUP/HOLD time measurements)
    /// </summary>
    public partial class TrigSahSetupHoldRTriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahSetupHoldRTriggerImage"/> class.
        /// </summary>
        public TrigSahSetupHoldRTriggerImage()
        {
            // The XAML element tree must be created before the data context is set so bindings
            // attach correctly.
            InitializeComponent();
            // Using this as data context lets the XAML bind to the inherited dual waveform
            // measurement data.
            DataContext = this;
        }
    }
}
