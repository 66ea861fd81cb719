using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Brivivia.Application.Gui.ViewModels;
using Brivivia.Application.Properties;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// A dialog box that displays a block of text.
    /// </summary>
    public class TextViewDialog : ViewModelBase
    {
        /// <summary>
        /// Exposes the named controls of the dialog's window so callers can adjust them before or
        /// while the dialog is shown.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public class TextViewUIElements
        {
            private TextViewDialog _parent;

            internal TextViewUIElements(TextViewDialog parent)
            {
                _parent = parent;
            }

            public System.Windows.Window Window
            {
                get
                {
                    return _parent._view;
                }
            }

            public TextBox TextBox
            {
                get
                {
                    return _parent._view._textBox;
                }
            }
        } // TextViewUIElements

        string _caption;
        string _text;

        TextViewWindow _view;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The text to display.</param>
        /// <param name="caption">The caption of the dialog.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "CA doesn't understand CodeContracts yet.")]
        public TextViewDialog(string text, string caption)
        {
            // Null text or caption throws, but empty strings are accepted and shown as they are.
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            if (caption == null)
            {
                throw new ArgumentNullException(nameof(caption));
            }

            // The properties are assigned before the window exists, so the change notifications
            // fire with no subscribers.
            Text = text;
            Caption = caption;

            // A single window is created per dialog and reused on every ShowModal call.
            _view = new TextViewWindow();
            UIElements = new TextViewUIElements(this);
        }

        #region Public Properties

        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                if (value != _caption)
                {
                    _caption = value;
                    OnPropertyChanged("Caption");
                }
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                if (value != _text)
                {
                    _text = value;
                    OnPropertyChanged("Text");
                }
            }
        }

        public TextViewUIElements UIElements { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Displays the dialog with <see cref="Caption"/> title centered on the specified owner.
        /// </summary>
        /// <param name="owner">Parent window to center dialog around</param>
        public void ShowModal(System.Windows.Window owner)
        {
            // The owner is set before ShowDialog, because WPF does not allow Owner to change on a
            // window that is already showing modally.
            _view.Owner = owner;
            _view.DataContext = this;

            // Calling this method synchronously tells the calling code
            // not to take action until the dialog has been dismissed.
            _view.ShowDialog();
        }

        #endregion
    }
}
