/*
 * Creates this image control and loads the visual tree defined in its XAML markup.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for FftDeltaFrequencyMeasurementImage.xaml
    /// </summary>
    public partial class FftDeltaFrequencyMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public FftDeltaFrequencyMeasurementImage()
        {
            InitializeComponent();
            // Bindings in that markup with no explicit source now resolve against this instance.
            DataContext = this;
        }
    }
}
