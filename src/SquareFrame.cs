/*
 * Frame that requests a square whose side is the smaller of its offered width and height.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace App.Views
{
	[PreserveAttribute(AllMembers = true)]
	internal sealed class SquareFrame : Frame
	{
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			// An unbounded axis yields to the bounded one.
			var size = Math.Min(widthConstraint, heightConstraint);
			return new SizeRequest(new Size(size, size), new Size(size, size));
		}
	}
}
