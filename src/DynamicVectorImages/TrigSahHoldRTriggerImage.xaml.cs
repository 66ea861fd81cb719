using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, positioned in a ideal position between both time measurement references (with HOLD time measurement)
    /// </summary>
    public partial class TrigSahHoldRTriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahHoldRTriggerImage"/> class.
        /// </summary>
        public TrigSahHoldRTriggerImage()
        {
            // InitializeComponent must run first so the XAML elements exist before any binding is
            // resolved against this control.
            InitializeComponent();
            // Bindings in the XAML resolve against this control itself, so the measurement
            // properties of the base class are the binding source.
            DataContext = this;
        }
    }
}
