/*
 * Loads this image control's XAML markup, unlike the others built on the dual waveform base class.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for SetupTimeRisingMeasurementImage.xaml
    /// </summary>
    public partial class SetupTimeRisingMeasurementImage : DualWaveformMeasurementVectorImageBase
    {
        public SetupTimeRisingMeasurementImage()
        {
            InitializeComponent();
            // Bindings without their own source then read properties of this control.
            DataContext = this;
        }

    }
}
