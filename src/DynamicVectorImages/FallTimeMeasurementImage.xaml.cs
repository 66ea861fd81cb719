/*
 * Builds this image control from its XAML markup when it is constructed.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for FallTimeMeasurementImage.xaml
    /// </summary>
    public partial class FallTimeMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public FallTimeMeasurementImage()
        {
            InitializeComponent();
            // Source-less bindings in the markup then read this control's own properties.
            DataContext = this;
        }
    }
}
