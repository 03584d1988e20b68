/*
 * Picker that asks the layout to measure it again whenever its selected index changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace App.Views
{
	internal sealed class IndexPicker : Picker
	{
		[PreserveAttribute(AllMembers = true)]
		protected override void OnPropertyChanged(string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);

			if(propertyName == Picker.SelectedIndexProperty.PropertyName)
			{
				// The shown item changes, so the picker's size may change too.
				this.InvalidateMeasure();
			}
		}
	}
}
