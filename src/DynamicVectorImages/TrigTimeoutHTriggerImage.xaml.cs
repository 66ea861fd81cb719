using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Implements a dynamic image of a TMO trigger (with HIGH time measurement)
    /// </summary>
    public partial class TrigTimeoutHTriggerImage : WaveformMeasurementVectorImageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrigTimeoutHTriggerImage"/> class.
        /// </summary>
        public TrigTimeoutHTriggerImage()
        {
            // Creates the XAML elements before assigning the binding source.
            InitializeComponent();
            // Bindings resolve against this control, using the inherited single waveform
            // measurement properties.
            DataContext = this;
        }
    }
}
