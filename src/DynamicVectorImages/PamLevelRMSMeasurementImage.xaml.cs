/*
 * Code-behind for a WPF vector image; the constructor loads its markup and binds it to itself.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Windows;
using System.Windows.Controls;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// 𝑉<sub>PAM</sub> and 𝑇<sub>PAM</sub>
    /// </summary>
    public partial class PamLevelRMSMeasurementImage: WaveformMeasurementVectorImageBase
    {
        public PamLevelRMSMeasurementImage()
		{
            this.InitializeComponent();
		    // With itself as data context, bindings in the markup read this control's properties.
		    this.DataContext = this;
		}
    }
}
