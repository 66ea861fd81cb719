using System;
using System.Windows.Input;

namespace Brivivia.Application.Gui.ViewModels
{
	/// <summary>
	/// View model for an items that invokes a command when it is activated.
	/// </summary>
	public class CommandViewModel 
		: ViewModelBase
	{
		string _toolTipText;

		#region Constructors

		/// <summary>
		/// Construction
		/// </summary>
		public CommandViewModel(string displayName, ICommand command)
			: this(displayName, null, command)
		{
			// Runs after the chained constructor, which has already validated the same arguments.
			ValidateConstructorArguments(displayName, command);
		}

		/// <summary>
		/// Construction
		/// </summary>
		public CommandViewModel(string displayName, string toolTip, ICommand command)
		{
			ValidateConstructorArguments(displayName, command);

			base.DisplayName = displayName;
			// Blank or whitespace tooltips are stored as null so no empty tooltip is shown.
			ToolTipText = String.IsNullOrWhiteSpace(toolTip) ? null : toolTip;
			Command = command;
		}

		#endregion // Constructors

		#region Validation

		/// <summary>
		/// Throws on a null display name or command; an empty display name is accepted.
		/// </summary>
		static void ValidateConstructorArguments(string displayName, ICommand command)
		{
			if (displayName == null) 
				throw new ArgumentNullException("displayName");

			if (command == null) 
				throw new ArgumentNullException("command");
		}

		#endregion // Validation

		#region Public Members

		/// <summary>
		/// The command that is invoked when this item is activated.
		/// </summary>
		public ICommand Command 
		{ 
			get; 
			private set; 
		}

		/// <summary>
		/// The toolip text for this item.
		/// </summary>
		public string ToolTipText
		{ 
			get 
			{ 
				return this._toolTipText; 
			} 
			set
			{
				// Compared before normalising, so setting whitespace over null still raises a
				// change notification.
				if (value == this._toolTipText) 
					return;

				this._toolTipText = String.IsNullOrWhiteSpace(value) ? null : value;
				OnPropertyChanged("ToolTipText");
			} 
		}

		#endregion // Public Members
	}
}
