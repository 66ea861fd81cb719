using System.Diagnostics.Contracts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    /// <summary>
    /// A dynamic vector image.
    /// </summary>
    public class VectorImageBase: System.Windows.Controls.Image
    {
        #region Fields

        /// <summary>
        /// The default background color.
        /// </summary>
        public static readonly Color DefaultBackgroundColor = Colors.Black;

        /// <summary>
        /// The background color.
        /// </summary>
        /// <!-- BackgroundProperty -->
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(VectorImageBase), new PropertyMetadata(new SolidColorBrush(DefaultBackgroundColor)));

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the background brush.
        /// </summary>
        public Brush Background 
        {
            // The getter casts the stored value without a type check, so the value must be a Brush
            // or null.
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        /// <summary>
        /// Gets the name of the image.
        /// </summary>
        public string ImageName
        {
            // The runtime type name is used, so each derived image reports its own class name and
            // renaming a class changes this value.
            get { return this.GetType().Name; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the default vector colors, e.g. Background.
        /// </summary>
        public virtual void ResetColors()
        {
            // ClearValue drops only the local value; a value from a style, template or binding can
            // still apply, otherwise the registered black default returns.
            this.ClearValue(BackgroundProperty);
        }

        #endregion
    }
}
