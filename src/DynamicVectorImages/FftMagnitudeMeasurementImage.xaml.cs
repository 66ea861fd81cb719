/*
 * Loads this image control's XAML visual tree and makes the control its own data source.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for FftMagnitudeMeasurementImage.xaml
    /// </summary>
    public partial class FftMagnitudeMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public FftMagnitudeMeasurementImage()
        {
            InitializeComponent();
            // Bindings that name no source then look up properties on this instance.
            DataContext = this;
        }
    }
}
