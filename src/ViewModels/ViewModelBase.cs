using System.ComponentModel;

namespace Brivivia.Application.Gui.ViewModels
{
	/// <summary>
	/// Base class of the view models: a display name and property change notification.
	/// </summary>
	public abstract class ViewModelBase 
		: INotifyPropertyChanged
	{
		/// <summary>
		/// Raised when a property of this view model changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The user-friendly name of this view model.
		/// </summary>
		public virtual string DisplayName 
		{ 
			get; 
			protected set; 
		}

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> for the named property.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
