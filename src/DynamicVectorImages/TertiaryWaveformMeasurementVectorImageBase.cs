/*
 * Adds a third waveform brush to the dual-waveform image base as a WPF dependency property that
 * XAML images can bind to, and widens color reset to cover it.
 */
using System.Windows;
using System.Windows.Media;


namespace Brivivia.Application.Gui.DynamicVectorImages {
    public class TertiaryWaveformMeasurementVectorImageBase : DualWaveformMeasurementVectorImageBase {
        public static readonly Color DefaultTertiaryWaveformColor = Color.FromArgb(255, 237, 28, 36);
        /// <summary>
        /// The default brush in the metadata is shared by every instance that has no local value.
        /// </summary>
        public static readonly DependencyProperty TertiaryWaveformBrushProperty = DependencyProperty.Register(
            "TertiaryWaveformBrush", typeof(Brush), typeof(TertiaryWaveformMeasurementVectorImageBase),
            new PropertyMetadata(new SolidColorBrush(DefaultTertiaryWaveformColor)));

        public Brush TertiaryWaveformBrush {
            get { return (Brush) GetValue(TertiaryWaveformBrushProperty); }
            set { SetValue(TertiaryWaveformBrushProperty, value); }
        }

        public override void ResetColors() {
            base.ResetColors();
            // ClearValue drops the local value, so the brush falls back to the metadata default.
            ClearValue(TertiaryWaveformBrushProperty);
        }
    }
}
