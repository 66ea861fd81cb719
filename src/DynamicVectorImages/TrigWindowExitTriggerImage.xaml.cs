/*
 * Code-behind that loads this vector image control's XAML markup and binds it to itself.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigWindowExitTriggerImage.xaml
    /// </summary>
    public partial class TrigWindowExitTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigWindowExitTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup read this control's own properties.
            DataContext = this;
        }
    }
}
