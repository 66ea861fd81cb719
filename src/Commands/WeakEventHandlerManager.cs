using System;
using System.Collections.Generic;

namespace Brivivia.Application.Gui.Commands
{
    /// <summary>
    /// Holds event handlers through weak references, so that a subscription alone does not keep
    /// a handler alive.
    /// </summary>
    internal static class WeakEventHandlerManager
    {
        /// <summary>
        /// Adds a handler to the list, making the list on first use.
        /// </summary>
        /// <param name="handlers">The list of handlers; null until the first handler is added.</param>
        /// <param name="handler">The handler to add.</param>
        /// <param name="defaultListSize">The starting capacity of a new list, or 0 or less for the default.</param>
        public static void AddWeakReferenceHandler(ref List<WeakReference> handlers, EventHandler handler, int defaultListSize)
        {
            if (handlers == null)
            {
                handlers = defaultListSize > 0 ? new List<WeakReference>(defaultListSize) : new List<WeakReference>();
            }

            handlers.Add(new WeakReference(handler));
        }

        /// <summary>
        /// Removes the last added reference to the handler, and the references after it whose handlers were collected.
        /// </summary>
        /// <param name="handlers">The list of handlers, or null.</param>
        /// <param name="handler">The handler to remove.</param>
        public static void RemoveWeakReferenceHandler(List<WeakReference> handlers, EventHandler handler)
        {
            if (handlers == null)
            {
                return;
            }

            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                var existing = handlers[i].Target as EventHandler;
                if (existing == null || existing == handler)
                {
                    handlers.RemoveAt(i);
                    if (existing != null)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Calls each live handler with the sender, in the order they were added, and drops the
        /// references whose handlers were collected.
        /// </summary>
        /// <param name="sender">The sender to pass to the handlers.</param>
        /// <param name="handlers">The list of handlers, or null.</param>
        public static void CallWeakReferenceHandlers(object sender, List<WeakReference> handlers)
        {
            if (handlers == null)
            {
                return;
            }

            // The live handlers are collected first, so a handler that subscribes or unsubscribes
            // while being called does not change the list being walked.
            var callees = new List<EventHandler>(handlers.Count);
            for (int i = 0; i < handlers.Count; )
            {
                var handler = handlers[i].Target as EventHandler;
                if (handler == null)
                {
                    handlers.RemoveAt(i);
                }
                else
                {
                    callees.Add(handler);
                    i++;
                }
            }

            foreach (var handler in callees)
            {
                handler(sender, EventArgs.Empty);
            }
        }
    }
}
