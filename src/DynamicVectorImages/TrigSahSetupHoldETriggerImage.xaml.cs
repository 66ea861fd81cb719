using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a SAH trigger, within the maximum allowed position for a reference error (with SETUP/HOLD time measurements)
    /// </summary>
    public partial class TrigSahSetupHoldETriggerImage : DualWaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigSahSetupHoldETriggerImage"/> class.
        /// </summary>
        public TrigSahSetupHoldETriggerImage()
        {
            // InitializeComponent creates the elements defined in XAML before any binding source
            // is assigned.
            InitializeComponent();
            // The control is its own binding source, so inherited setup and hold measurement
            // properties drive the drawing.
            DataContext = this;
        }
    }
}
