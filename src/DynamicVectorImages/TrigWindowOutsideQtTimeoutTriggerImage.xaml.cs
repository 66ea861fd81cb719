/*
 * Code-behind that loads this vector image control's XAML markup, then makes the control its own
 * data context.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigWindowOutsideQtTimeoutTriggerImage.xaml
    /// </summary>
    public partial class TrigWindowOutsideQtTimeoutTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigWindowOutsideQtTimeoutTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup read this control's properties.
            DataContext = this;
        }
    }
}
