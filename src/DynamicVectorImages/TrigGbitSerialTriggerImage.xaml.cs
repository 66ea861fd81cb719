/*
 * Code-behind for a WPF vector image whose content is declared in its markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Windows;
using System.Windows.Controls;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// A serial trigger image.
    /// </summary>
    public partial class TrigGbitSerialTriggerImage: WaveformMeasurementVectorImageBase
    {
        public TrigGbitSerialTriggerImage()
		{
            this.InitializeComponent();
		    // Makes bindings in the markup resolve against this control's own properties.
		    this.DataContext = this;
		}
    }
}
