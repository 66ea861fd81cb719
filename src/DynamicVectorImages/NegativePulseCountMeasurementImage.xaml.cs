using System.Windows;
using System.Windows.Markup;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image of the number of negative pulses prescribed measurement.
/// </summary>
#endif
public partial class NegativePulseCountMeasurementImage : WaveformMeasurementVectorImageBase
{
    public NegativePulseCountMeasurementImage()
    {
        this.InitializeComponent();
        this.DataContext = this;
    }
}
