using System.Windows;
using System.Windows.Markup;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image of the N-cycle jitter measurement.
/// </summary>
#endif
public partial class NCycleJitterMeasurementImage : WaveformMeasurementVectorImageBase
{
    public NCycleJitterMeasurementImage()
    {
        this.InitializeComponent();
        this.DataContext = this;
    }
}
