/*
 * Builds this image control from its XAML markup when it is constructed.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for RiseTimeMeasurementImage.xaml
    /// </summary>
    public partial class RiseTimeMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public RiseTimeMeasurementImage()
        {
            InitializeComponent();
            // Source-less bindings in that markup then read this control's own properties.
            DataContext = this;
        }
    }
}
