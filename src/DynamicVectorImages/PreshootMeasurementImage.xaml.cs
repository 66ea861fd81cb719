/*
 * Creates this image control and loads the visual tree described in its XAML markup.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// Interaction logic for PreshootMeasurementImage.xaml
    /// </summary>
    public partial class PreshootMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public PreshootMeasurementImage()
        {
            InitializeComponent();
            // Bindings with no explicit source then resolve against this control itself.
            DataContext = this;
        }
    }
}
