using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Brivivia.Application.Properties;

namespace Brivivia.Application.Gui.Commands
{
    /// <summary>
    /// An ICommand that calls the supplied delegates and holds its CanExecuteChanged EventHandlers using WeakReferences.
    /// </summary>
    /// <typeparam name="T">The type of <see cref="ICommand"/> parameter to use.</typeparam>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;
        private List<WeakReference> _canExecuteChangedHandlers;

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateCommand&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="executeMethod">Calls underlying delegate to execute the command action.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            Justification = "CodeContracts doesn't work well with this rule yet, validation is done in ()== check.")]
        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, null)
        {
            // The chained constructor only throws when both delegates are null. It is this check
            // that enforces a non-null execute action for the single-argument form.
            if (executeMethod == null)
            {
                throw new ArgumentNullException(nameof(executeMethod), Resources.DelegateCommandDelegatesCannotBeNull);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateCommand&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="executeMethod">Calls underlying delegate to execute the command action.</param>
        /// <param name="canExecuteMethod">Calls underlying delegate to determine if the command can execute.</param>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            // Either delegate may be null, but not both. With only a CanExecute delegate, Execute
            // does nothing.
            if (executeMethod == null && canExecuteMethod == null)
            {
                throw new ArgumentNullException(nameof(executeMethod), Resources.DelegateCommandDelegatesCannotBeNull);
            }

            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        /// <summary>
        /// Calls underlying <see cref="Func{T, Boolean}"/> to determine if the command can execute.
        /// </summary>
        /// <param name="parameter">The parameter to use on the call of the underlying Func to determine if the command can execute.</param>
        /// <returns>Returns <see cref="bool" /> determining whether the command can execute or not.</returns>
        public bool CanExecute(T parameter)
        {
            // With no CanExecute delegate, the command is always enabled.
            if (this.canExecuteMethod == null)
            {
                return true;
            }

            // ReSharper disable once AssignNullToNotNullAttribute
            return this.canExecuteMethod(parameter);
        }

        /// <summary>
        /// Executes the command action.
        /// </summary>
        /// <param name="parameter">The parameter to use on the call of the underlying Action.</param>
        public void Execute(T parameter)
        {
            if (this.executeMethod == null)
            {
                return;
            }

            this.executeMethod(parameter);
        }

        /// <summary>
        /// Calls underlying <see cref="Func{T, Boolean}"/> to determine if the command can execute.
        /// </summary>
        /// <param name="parameter">The parameter to use on the call of the underlying Func to determine if the command can execute.</param>
        /// <returns>Returns <see cref="bool" /> determining whether the command can execute or not.</returns>
        bool ICommand.CanExecute(object parameter)
        {
            // ICommand.CanExecute/Execute pass parameter as object. 
            // This is an internal cast to simplify subclassing.
            return this.CanExecute((T) parameter);
        }

        /// <summary>
        /// Raised when RaiseCanExecuteChanged is called.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Handlers are held as weak references, so a subscriber that is never unsubscribed
                // can still be collected. Anonymous handlers with no other reference may be
                // collected early and stop firing.
                WeakEventHandlerManager.AddWeakReferenceHandler(ref _canExecuteChangedHandlers, value, 2);
            }
            remove
            {
                WeakEventHandlerManager.RemoveWeakReferenceHandler(_canExecuteChangedHandlers, value);
            }
        }
        
        /// <summary>
        /// Executes the command action.
        /// </summary>
        /// <param name="parameter">The parameter to use on the call of the underlying Action.</param>
        void ICommand.Execute(object parameter)
        {
            // ICommand.CanExecute/Execute pass parameter as object. 
            // This is an internal cast to simplify subclassing.
            this.Execute((T) parameter);
        }
        
        /// <summary>
        /// Checks if we have a handler associated to the event and fires it if this is true.
        /// </summary>
        protected virtual void OnCanExecuteChanged()
        {
            WeakEventHandlerManager.CallWeakReferenceHandlers(this, _canExecuteChangedHandlers);
        }

        /// <summary>
        /// Raises <see cref="CanExecuteChanged" /> event.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaiseCanExecuteChanged()
        {
            // CanExecuteChanged is raised only when this is called. Nothing in this class raises
            // it automatically.
            OnCanExecuteChanged();
        }
    }
}
