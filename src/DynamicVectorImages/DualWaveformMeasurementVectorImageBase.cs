using System.Windows;
using System.Windows.Media;

namespace Brivivia.Application.Gui.DynamicVectorImages;

#if CLR40_OR_GREATER
/// <summary>
/// Represents the schematic image base type for measurements with dual waveform.
/// </summary>
#endif
public class DualWaveformMeasurementVectorImageBase : WaveformMeasurementVectorImageBase
{
    /// <summary>
    /// Gets or sets the brush used to highlight dual waveforms.
    /// </summary>
    public Brush SecondaryWaveformBrush
    {
        get => (Brush)GetValue(SecondaryWaveformBrushProperty);
        set => SetValue(SecondaryWaveformBrushProperty, value);
    }

    /// <summary>
    /// Gets the default color for the secondary waveform.
    /// </summary>
    public static readonly Color DefaultSecondaryWaveformColor = Color.FromArgb(
        a: 255,
        r: 0,
        g: 173,
        b: 238);

    #region Dependency properties
    /// <summary>
    /// Identifies the <see cref="SecondaryWaveformBrush"/> dependency property. This field is read-only.
    /// </summary>
    public static readonly System.Windows.DependencyProperty SecondaryWaveformBrushProperty =
        System.Windows.DependencyProperty.Register(
        name: nameof(SecondaryWaveformBrush),
        propertyType: typeof(Brush),
        ownerType: typeof(DualWaveformMeasurementVectorImageBase),
        typeMetadata: new PropertyMetadata(
            defaultValue: new SolidColorBrush(DefaultSecondaryWaveformColor)));
    #endregion

    /// <inheritdoc/>
    public override void ResetColors()
    {
        base.ResetColors();

        this.ClearValue(SecondaryWaveformBrushProperty);
    }
}
