/*
 * Code-behind that builds a vector image control from its XAML markup.
 */
namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for UIJitterMeasurementImage.xaml
    /// </summary>
    public partial class UIJitterMeasurementImage : WaveformMeasurementVectorImageBase
    {        
        public UIJitterMeasurementImage()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this control's own properties, nothing else.
            DataContext = this;
        }
    }
}
