/*
 * Code-behind that builds a vector image control from its XAML markup.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigTVSyncNTriggerImage.xaml
    /// </summary>
    public partial class TrigTVSyncNTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigTVSyncNTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this control's own properties.
            DataContext = this;
        }
    }
}
