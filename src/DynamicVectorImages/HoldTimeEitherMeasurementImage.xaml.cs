using System.Windows;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image of the hold time either prescribed measurement.
/// </summary>
#endif
public partial class HoldTimeEitherMeasurementImage : DualWaveformMeasurementVectorImageBase
{
    public HoldTimeEitherMeasurementImage()
    {
        this.InitializeComponent();
        this.DataContext = this;
    }
}
