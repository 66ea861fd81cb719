/*
 * Code-behind that builds a vector image control from its XAML markup.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for TrigTVSyncPTriggerImage.xaml
    /// </summary>
    public partial class TrigTVSyncPTriggerImage : WaveformMeasurementVectorImageBase
    {
        public TrigTVSyncPTriggerImage()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this control's own properties.
            DataContext = this;
        }
    }
}
