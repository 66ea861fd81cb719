/*
 * Builds a command item whose command opens a URI, from a display name, an optional tooltip and
 * that URI. Each constructor passes the base class a DelegateCommand that ignores its parameter
 * and calls Navigate with the constructor's URI. Navigate starts an external process for the URI
 * and reports any failure through tracing instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Brivivia.Application.Gui.Commands;

namespace Brivivia.Application.Gui.ViewModels
{
	/// <summary>
	/// View model for an item that navigates to a URI when it is activated.
	/// </summary>
	public partial class HyperlinkCommandViewModel 
		: CommandViewModel
	{
		#region Constructors

		/// <summary>
		/// Construction
		/// </summary>
		public HyperlinkCommandViewModel(string displayName, Uri navigateUri)
			: this(displayName, null, navigateUri)
		{
			// The chained constructor does not validate the URI, so a null URI is rejected here.
			ValidateConstructorArguments(displayName, navigateUri);
		}

		/// <summary>
		/// Construction
		/// </summary>
		public HyperlinkCommandViewModel(string displayName, string toolTip, Uri navigateUri)
			: base(displayName, toolTip, new DelegateCommand<object>(_ => Navigate(navigateUri)))
		{
			// The command's lambda captures the parameter, not this property, so later setting
			// NavigateUri does not change what the command opens.
			NavigateUri = navigateUri;
		}

		static void ValidateConstructorArguments(string displayName, Uri navigateUri)
		{
			if (displayName == null) 
				throw new ArgumentNullException("displayName");

			if (navigateUri == null) 
				throw new ArgumentNullException("navigateUri");
		}

		#endregion // Constructors

		#region Properties

		public Uri NavigateUri
		{
			get;
			protected set;
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", 
			Justification="Any failure to start the process is not worthy of crashing the process.")]
		internal static void Navigate(Uri navigateUri)
		{
			try
			{
				var operatingSystem = Environment.OSVersion;
				// On this branch the shell opens the URI with its registered handler; otherwise
				// IExplore.exe receives it as an argument.
				if (operatingSystem.Version.Major >= 6)
				{
					var psi = new ProcessStartInfo
					{
						UseShellExecute = true, 
						FileName = navigateUri.ToString()
					};
					// Process.Start can return null when no new process starts; disposing only
					// releases the handle, and the launched process keeps running.
					Process.Start(psi)?.Dispose();
				}
				else
					Process.Start("IExplore.exe", navigateUri.ToString())?.Dispose();
			}
			catch (Exception e)
			{
				// The exception is traced, not rethrown, so a failed launch never escapes to
				// whoever executed the command.
				var message = String.Format("Failed to launch URL {0} - error: {1}", navigateUri, e);
				Trace.Fail(message);
			}
		}

		#endregion // Properties
	}
}
