using Brivivia.Application.Gui.Common;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// The window of the <see cref="TextViewDialog"/>, which is its data context.
    /// </summary>
    public partial class TextViewWindow : AcclDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextViewWindow"/> class.
        /// </summary>
        public TextViewWindow()
        {
            this.InitializeComponent();
        }
    }
}
