using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, positioned in a ideal position between both time measurement references (with SETUP time measurement)
    /// </summary>
    public partial class TrigSahSetupRTriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahSetupRTriggerImage"/> class.
        /// </summary>
        public TrigSahSetupRTriggerImage()
        {
            // Creates the XAML elements first; bindings attach once the data context is assigned
            // below.
            InitializeComponent();
            // The control binds to itself, so measurement properties from the base class feed the
            // picture.
            DataContext = this;
        }
    }
}
