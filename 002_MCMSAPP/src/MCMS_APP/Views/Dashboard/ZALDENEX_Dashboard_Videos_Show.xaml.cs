/*
 * Drives a video page built around a MediaElement, with buttons for play, pause, stop, mute,
 * speed, volume and aspect, plus a position slider. The slider and the player update each other. A
 * duration change sets the slider maximum in seconds, and each position change moves the slider. A
 * drag pauses playback, then seeks to the released value and plays again. Open, state, failure,
 * end and seek events are only logged. Playback stops when the page disappears or back is pressed,
 * and unloading disconnects the player's handler.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Primitives;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Videos_Show : ContentPage
{
	readonly ILogger logger;

	public ZALDENEX_Dashboard_Videos_Show(ZALDENEX_Dashboard_Videos_ShowViewModel vm,ILogger<ZALDENEX_Dashboard_Videos_Show> logger)
	{
		// This must run before the subscription below, because it creates myMediaElement from the
		// XAML.
		InitializeComponent();
		this.logger = logger;
		BindingContext = vm;
        myMediaElement.PropertyChanged += MediaElement_PropertyChanged; 
    }
    /// <summary>
    /// This is true only in the Playing state, so buffering, paused and stopped all read as false.
    /// </summary>
    public bool isPlaying {

        get {
            if (myMediaElement.CurrentState == CommunityToolkit.Maui.Core.Primitives.MediaElementState.Playing)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    void MediaElement_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == MediaElement.DurationProperty.PropertyName)
        {
            logger.LogInformation("Duration: {newDuration}", myMediaElement.Duration);
            // The slider works in seconds, so a 2:30 video gives a maximum of 150.
            PositionSlider.Maximum = myMediaElement.Duration.TotalSeconds;
        }
    }
    void OnMediaOpened(object? sender, EventArgs e)
    {
        logger.LogInformation("Media opened.");
    }

    void OnStateChanged(object? sender, MediaStateChangedEventArgs e)
    {
        logger.LogInformation("Media State Changed. Old State: {PreviousState}, New State: {NewState}", e.PreviousState, e.NewState);
    }

    void OnMediaFailed(object? sender, MediaFailedEventArgs e)
    {
        logger.LogInformation("Media failed. Error: {ErrorMessage}", e.ErrorMessage);
    }

    void OnMediaEnded(object? sender, EventArgs e)
    {
        logger.LogInformation("Media ended.");
    }

    void OnPositionChanged(object? sender, MediaPositionChangedEventArgs e)
    {
        logger.LogInformation("Position changed to {position}", e.Position);
        // This keeps the slider following playback, which is the same value that
        // Slider_DragCompleted seeks to.
        PositionSlider.Value = e.Position.TotalSeconds;
    }

    void OnSeekCompleted(object? sender, EventArgs e)
    {
        logger.LogInformation("Seek completed.");
    }

    void OnSpeedMinusClicked(object? sender, EventArgs e)
    {
        // The speed changes in whole steps. At 1 it drops to 0, and below 1 nothing changes.
        if (myMediaElement.Speed >= 1)
        {
            myMediaElement.Speed--;
        }
    }

    void OnSpeedPlusClicked(object? sender, EventArgs e)
    {
        if (myMediaElement.Speed < 10)
        {
            myMediaElement.Speed++;
        }
    }

    void OnVolumeMinusClicked(object? sender, EventArgs e)
    {
        if (myMediaElement.Volume >= 0)
        {
            // The volume moves in steps of 0.1. A value under 0.1 is set straight to 0 instead of
            // going negative, so 0.05 becomes 0 and 0.5 becomes 0.4.
            if (myMediaElement.Volume < 0.1)
            {
                myMediaElement.Volume = 0;
            }
            else
            {
                myMediaElement.Volume -= 0.1;
            }
        }
    }

    void OnVolumePlusClicked(object? sender, EventArgs e)
    {
        if (myMediaElement.Volume < 1)
        {
	        // Values above 0.9 jump to 1 so the volume never passes the top of its range. For
	        // example, 0.95 becomes 1 and 0.5 becomes 0.6.
	        if (myMediaElement.Volume > 0.9)
	        {
				myMediaElement.Volume = 1;
	        }
	        else
	        {
				myMediaElement.Volume += 0.1;
			}
		}
    }

    void OnPlayClicked(object? sender, EventArgs e) => myMediaElement.Play();

    void OnPauseClicked(object? sender, EventArgs e) => myMediaElement.Pause();

    void OnStopClicked(object? sender, EventArgs e) => myMediaElement.Stop();

    void OnMuteClicked(object? sender, EventArgs e) => myMediaElement.ShouldMute = !myMediaElement.ShouldMute;

    void BasePage_Unloaded(object? sender, EventArgs e)
    {
        // This detaches the platform player from the element. The null check covers an element
        // that never got a handler.
        myMediaElement.Handler?.DisconnectHandler();
    }

    async void Slider_DragCompleted(object? sender, EventArgs e)
    {
        // The sender must be the Slider, because its value is read as the seek target in seconds.
        ArgumentNullException.ThrowIfNull(sender);

        var sliderPosition = ((Slider)sender).Value;
        myMediaElement.SeekTo(TimeSpan.FromSeconds(sliderPosition));
        myMediaElement.Play();
    }

    /// <summary>
    /// Pausing during the drag stops OnPositionChanged from moving the slider under the user's
    /// finger.
    /// </summary>
    void Slider_DragStarted(object? sender, EventArgs e)
    {
        myMediaElement.Pause();
    }

    async void ChangeAspectClicked(object? sender, EventArgs e)
    {
        // Options to display in the action sheet
        var resultAction = await DisplayActionSheet("انتخاب سایز فیلم", "انصراف", null, new[] { Aspect.AspectFit.ToString(), Aspect.AspectFill.ToString(), Aspect.Fill.ToString() });

        // This must match the cancel text passed to the action sheet above; a sheet dismissed
        // beside its buttons gives null.
        if (resultAction == null || resultAction.Equals("انصراف"))
        {
            return;
        }

        // The options come from Aspect.ToString(), so they parse back to the same values. This
        // branch only catches text that is not an Aspect name.
        if (!Enum.TryParse(typeof(Aspect), resultAction, true, out object? result) || result is null)
        {
            await DisplayAlert("Error", "There was an error determining the selected aspect", "OK");

            return;
        }

        myMediaElement.Aspect = (Aspect)result;
    }

    protected override bool OnBackButtonPressed()
    {
        myMediaElement.Stop();
        return base.OnBackButtonPressed();
    }
    protected override void OnDisappearing()
    {
        myMediaElement.Stop();
        base.OnDisappearing();
    }

}
