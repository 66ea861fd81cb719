using System.Windows;
using System.Windows.Markup;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image of the prescribed histogram mean plus minus two measurement.
/// </summary>
#endif
public partial class HistMeanPlusMinusTwoMeasurementImage : WaveformMeasurementVectorImageBase
{
    public HistMeanPlusMinusTwoMeasurementImage()
    {
        this.InitializeComponent();
        this.DataContext = this;
    }
}
