/*
 * Code-behind that loads this vector image control's XAML markup and binds it to itself.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigWindowOutsideLtTriggerImage.xaml
    /// </summary>
    public partial class TrigWindowOutsideLtTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigWindowOutsideLtTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup read this control's own properties.
            DataContext = this;
        }
    }
}
