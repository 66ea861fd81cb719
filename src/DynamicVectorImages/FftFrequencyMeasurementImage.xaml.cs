/*
 * Constructs this image control by loading its XAML markup and binding the markup to itself.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for FftFrequencyMeasurementImage.xaml
    /// </summary>
    public partial class FftFrequencyMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public FftFrequencyMeasurementImage()
        {
            InitializeComponent();
            // Any binding in the markup without its own source reads this control's properties.
            DataContext = this;
        }
    }
}
