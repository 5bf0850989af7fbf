using System;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace JalleNex.Portable.Controls
{
	public class RotateBehavior : Behavior<Image>
	{
		//https://learn.microsoft.com/es-mx/xamarin/xamarin-forms/user-interface/animation/rotation
		protected override async void OnAttachedTo(Image image)
		{
			base.OnAttachedTo(image);

			await StartImageRotation(image);
		}

		async Task StartImageRotation(Image image)
		{
			// Loops for the image's lifetime; detaching does not stop it.
			while (true)
			{
				await image.RotateTo(360, 1000);
				// RotateTo animates from the current angle, so resetting to 0 makes each pass a
				// full 360-degree turn instead of staying at 360.
				image.Rotation = 0;
			}
		}

		protected override void OnDetachingFrom(Image image)
		{
			base.OnDetachingFrom(image);
		}
	}
}
