/*
 * Code-behind that builds a vector image control from its XAML markup.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigTransLtRTriggerImage.xaml
    /// </summary>
    public partial class TrigTransLtRTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigTransLtRTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this control's own properties.
            DataContext = this;
        }
    }
}
