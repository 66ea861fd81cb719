/*
 * Code-behind for a XAML vector image control whose markup binds against itself.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class EyeHeightMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public EyeHeightMeasurementImage()
        {
            InitializeComponent();
            // Unsourced bindings in the markup target this control's properties.
            DataContext = this;
        }
    }
}
