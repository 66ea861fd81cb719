using System.Diagnostics.Contracts;
using System.Windows;
using System.Windows.Media;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// A PAM waveform measurement vector image.
    /// </summary>
    public class WaveformMeasurementVectorImageBase: VectorImageBase
    {
        #region Fields

        /// <summary>
        /// The default annotation color.
        /// </summary>
        public static readonly Color DefaultAnnotationColor = Colors.Orange;

        /// <summary>
        /// The default waveform color.
        /// </summary>
        public static readonly Color DefaultWaveformColor = Colors.White;
    
        /// <summary>
        /// The annotation brush.
        /// </summary>
        /// <!-- AnnotationBrushProperty -->
        public static readonly DependencyProperty AnnotationBrushProperty = DependencyProperty.Register("AnnotationBrush", typeof(Brush), typeof(WaveformMeasurementVectorImageBase), new PropertyMetadata(new SolidColorBrush(DefaultAnnotationColor)));

        /// <summary>
        /// The signal path brush.
        /// </summary>
        /// <!-- WaveformBrushProperty -->
        public static readonly DependencyProperty WaveformBrushProperty = DependencyProperty.Register("WaveformBrush", typeof(Brush), typeof(WaveformMeasurementVectorImageBase), new PropertyMetadata(new SolidColorBrush(DefaultWaveformColor)));
    
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the annotation brush.
        /// </summary>
        public Brush AnnotationBrush
        {
            // The getter casts the stored value without a type check, so the value must be a Brush
            // or null.
            get { return (Brush)GetValue(AnnotationBrushProperty); }
            set { SetValue(AnnotationBrushProperty, value); }
        }

        /// <summary>
        /// Gets or sets the waveform brush.
        /// </summary>
        public Brush WaveformBrush
        {
            // The getter casts the stored value without a type check, so the value must be a Brush
            // or null.
            get { return (Brush)GetValue(WaveformBrushProperty); }
            set { SetValue(WaveformBrushProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the default vector colors, e.g. Background, WaveformBrush and AnnotationBrush.
        /// </summary>
        public override void ResetColors()
        {
            // The base call comes first so that the background is also reset; leaving it out would
            // keep a custom background while the other brushes return to their defaults.
            base.ResetColors();
            // ClearValue, not assigning a new default brush, lets the registered orange default or
            // a style value show through again.
            this.ClearValue(AnnotationBrushProperty);
            // The registered default is shared by all instances, so clearing restores the same
            // white brush everywhere.
            this.ClearValue(WaveformBrushProperty);
        }

        #endregion
    }
}
