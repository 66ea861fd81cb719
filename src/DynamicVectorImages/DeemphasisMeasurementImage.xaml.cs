using System.Windows;
using System.Windows.Markup;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image of the de-emphasis measurement.
/// </summary>
#endif
public partial class DeemphasisMeasurementImage : WaveformMeasurementVectorImageBase
{
    public DeemphasisMeasurementImage()
    {
        this.InitializeComponent();
        this.DataContext = this;
    }
}
