/*
 * Creates this image control from its XAML markup and points the markup's bindings at it.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for NegativePulseWidthMeasurementImage.xaml
    /// </summary>
    public partial class NegativePulseWidthMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public NegativePulseWidthMeasurementImage()
        {
            InitializeComponent();
            // Source-less bindings now read properties of this control rather than an inherited
            // data context.
            DataContext = this;
        }
    }
}
