using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, positioned at the free edge (with SETUP time measurement)
    /// </summary>
    public partial class TrigSahSetupFTriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahSetupFTriggerImage"/> class.
        /// </summary>
        public TrigSahSetupFTriggerImage()
        {
            // Builds the element tree from XAML; the data context below relies on these elements
            // already existing.
            InitializeComponent();
            // The picture binds to its own measurement properties, so the control serves as its
            // own data context.
            DataContext = this;
        }
    }
}
