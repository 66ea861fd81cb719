/*
 * Builds this image control from its XAML markup when it is constructed.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for PeriodMeasurementImage.xaml
    /// </summary>
    public partial class PeriodMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public PeriodMeasurementImage()
        {
            InitializeComponent();
            // Bindings in the markup that name no source then read this control's properties.
            DataContext = this;
        }
    }
}
