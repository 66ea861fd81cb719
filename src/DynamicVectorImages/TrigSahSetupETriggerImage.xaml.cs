using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, positioned at the reference edge (with SETUP time measurement)
    /// </summary>
    public partial class TrigSahSetupETriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahSetupETriggerImage"/> class.
        /// </summary>
        public TrigSahSetupETriggerImage()
        {
            // InitializeComponent builds the XAML tree; it has to precede setting the data context
            // so bindings attach to created elements.
            InitializeComponent();
            // Setting the data context to this makes the XAML bind directly to the inherited dual
            // waveform measurement properties.
            DataContext = this;
        }
    }
}
