/*
 * Spins an attached Image in one-second full turns until the behavior is detached, when the shared
 * cancellation source ends the loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace JalleNex.Portable.Controls
{
	public class RotateBehavior : Behavior<Image>
	{
		//https://learn.microsoft.com/es-mx/xamarin/xamarin-forms/user-interface/animation/rotation
		CancellationTokenSource rotationCts;

		protected override async void OnAttachedTo(Image image)
		{
			base.OnAttachedTo(image);
			rotationCts = new CancellationTokenSource();

			await StartImageRotation(image);
		}

		async Task StartImageRotation(Image image)
		{
			// Loops until the behavior is detached from the image.
			var token = rotationCts.Token;
			while (!token.IsCancellationRequested)
			{
				await image.RotateTo(360, 1000);
				// Resetting to 0 gives the next RotateTo(360) a full turn to animate; left at 360
				// it would not move.
				image.Rotation = 0;
			}
		}

		protected override void OnDetachingFrom(Image image)
		{
			rotationCts?.Cancel();
			// The loop checks the token only between turns, so the running turn is cancelled here.
			ViewExtensions.CancelAnimations(image);
			base.OnDetachingFrom(image);
		}
	}
}
