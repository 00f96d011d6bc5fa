// Stand-in for CommunityToolkit.Maui's MediaElement. A player is a device part: this one decodes
// nothing; it keeps the source, state, position and duration that the calls set and raises the
// events that a page handles. The device (or a host standing in for it) reports the duration.
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Primitives;

namespace CommunityToolkit.Maui.Core.Primitives
{
    public enum MediaElementState { None, Opening, Buffering, Playing, Paused, Stopped, Failed }
}

namespace CommunityToolkit.Maui.Core
{
    public class MediaStateChangedEventArgs(MediaElementState previousState, MediaElementState newState) : EventArgs
    {
        public MediaElementState PreviousState { get; } = previousState;
        public MediaElementState NewState { get; } = newState;
    }
    public class MediaFailedEventArgs(string errorMessage) : EventArgs
    {
        public string ErrorMessage { get; } = errorMessage;
    }
    public class MediaPositionChangedEventArgs(TimeSpan position) : EventArgs
    {
        public TimeSpan Position { get; } = position;
    }
}

namespace CommunityToolkit.Maui.Views
{
    /// <summary>
    /// Here a source is only its address text, while the toolkit's MediaSource is the base of URI,
    /// file and resource sources, and its conversion from a string chooses between them.
    /// </summary>
    public class MediaSource
    {
        public string Uri { get; init; } = string.Empty;
        public static implicit operator MediaSource(string uri) => new() { Uri = uri };
        public override string ToString() => Uri;
    }

    public class MediaElement : View
    {
        static BindableProperty Create<T>(string name, T value, BindingMode mode = BindingMode.OneWay, BindableProperty.BindingPropertyChangedDelegate? changed = null) =>
            BindableProperty.Create(name, typeof(T), typeof(MediaElement), value, mode, propertyChanged: changed);

        public static readonly BindableProperty SourceProperty = Create<MediaSource?>(nameof(Source), null, changed: (b, _, n) => ((MediaElement)b).Open(n as MediaSource));
        public static readonly BindableProperty CurrentStateProperty = Create(nameof(CurrentState), MediaElementState.None);
        public static readonly BindableProperty DurationProperty = Create(nameof(Duration), TimeSpan.Zero);
        public static readonly BindableProperty PositionProperty = Create(nameof(Position), TimeSpan.Zero);
        public static readonly BindableProperty SpeedProperty = Create(nameof(Speed), 1d, BindingMode.TwoWay);
        public static readonly BindableProperty VolumeProperty = Create(nameof(Volume), 1d, BindingMode.TwoWay);
        public static readonly BindableProperty ShouldMuteProperty = Create(nameof(ShouldMute), false, BindingMode.TwoWay);
        public static readonly BindableProperty AspectProperty = Create(nameof(Aspect), Aspect.AspectFit);
        public static readonly BindableProperty ShouldAutoPlayProperty = Create(nameof(ShouldAutoPlay), false);
        public static readonly BindableProperty ShouldLoopPlaybackProperty = Create(nameof(ShouldLoopPlayback), false, BindingMode.TwoWay);
        public static readonly BindableProperty ShouldKeepScreenOnProperty = Create(nameof(ShouldKeepScreenOn), false, BindingMode.TwoWay);
        public static readonly BindableProperty ShouldShowPlaybackControlsProperty = Create(nameof(ShouldShowPlaybackControls), true, BindingMode.TwoWay);

        public event EventHandler? MediaOpened;
        public event EventHandler? MediaEnded;
        public event EventHandler<MediaFailedEventArgs>? MediaFailed;
        public event EventHandler<MediaStateChangedEventArgs>? StateChanged;
        public event EventHandler<MediaPositionChangedEventArgs>? PositionChanged;
        public event EventHandler? SeekCompleted;

        public MediaSource? Source { get => (MediaSource?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public MediaElementState CurrentState => (MediaElementState)GetValue(CurrentStateProperty);
        /// <summary>
        /// Duration can be set from outside here, while in the toolkit it is read-only to callers
        /// and set from what the platform player reports.
        /// </summary>
        public TimeSpan Duration { get => (TimeSpan)GetValue(DurationProperty); set => SetValue(DurationProperty, value); }
        public TimeSpan Position => (TimeSpan)GetValue(PositionProperty);
        public double Speed { get => (double)GetValue(SpeedProperty); set => SetValue(SpeedProperty, value); }
        public double Volume { get => (double)GetValue(VolumeProperty); set => SetValue(VolumeProperty, value); }
        public bool ShouldMute { get => (bool)GetValue(ShouldMuteProperty); set => SetValue(ShouldMuteProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public bool ShouldAutoPlay { get => (bool)GetValue(ShouldAutoPlayProperty); set => SetValue(ShouldAutoPlayProperty, value); }
        public bool ShouldLoopPlayback { get => (bool)GetValue(ShouldLoopPlaybackProperty); set => SetValue(ShouldLoopPlaybackProperty, value); }
        public bool ShouldKeepScreenOn { get => (bool)GetValue(ShouldKeepScreenOnProperty); set => SetValue(ShouldKeepScreenOnProperty, value); }
        public bool ShouldShowPlaybackControls { get => (bool)GetValue(ShouldShowPlaybackControlsProperty); set => SetValue(ShouldShowPlaybackControlsProperty, value); }

        void SetState(MediaElementState state)
        {
            var previous = CurrentState;
            if (previous == state) return;
            SetValue(CurrentStateProperty, state);
            StateChanged?.Invoke(this, new MediaStateChangedEventArgs(previous, state));
        }

        void SetPosition(TimeSpan position)
        {
            if (position < TimeSpan.Zero) position = TimeSpan.Zero;
            if (Duration > TimeSpan.Zero && position > Duration) position = Duration;
            SetValue(PositionProperty, position);
            PositionChanged?.Invoke(this, new MediaPositionChangedEventArgs(position));
        }

        void Open(MediaSource? source)
        {
            SetValue(PositionProperty, TimeSpan.Zero);
            if (source == null || !Uri.TryCreate(source.Uri, UriKind.Absolute, out _))
            {
                SetState(MediaElementState.Failed);
                MediaFailed?.Invoke(this, new MediaFailedEventArgs($"Not a media address: {source}"));
                return;
            }
            SetState(MediaElementState.Opening);
            MediaOpened?.Invoke(this, EventArgs.Empty);
            if (ShouldAutoPlay) Play(); else SetState(MediaElementState.Stopped);
        }

        public void Play()
        {
            if (Source == null || CurrentState == MediaElementState.Failed) return;
            SetState(MediaElementState.Playing);
        }

        public void Pause()
        {
            if (CurrentState == MediaElementState.Playing) SetState(MediaElementState.Paused);
        }

        public void Stop()
        {
            if (CurrentState is MediaElementState.Playing or MediaElementState.Paused)
            {
                SetState(MediaElementState.Stopped);
                SetPosition(TimeSpan.Zero);
            }
        }

        /// <summary>
        /// The token is ignored here, and the move and SeekCompleted both happen before an already
        /// completed task is returned, while the toolkit's seek runs on the device player and its
        /// task finishes when the player reports the seek done.
        /// </summary>
        public Task SeekTo(TimeSpan position, CancellationToken token = default)
        {
            SetPosition(position);
            SeekCompleted?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        /// <summary>The device plays on for the given time: the position moves by it at the set speed.</summary>
        public void Advance(TimeSpan played)
        {
            if (CurrentState != MediaElementState.Playing) return;
            SetPosition(Position + played * Speed);
            if (Duration > TimeSpan.Zero && Position >= Duration)
            {
                MediaEnded?.Invoke(this, EventArgs.Empty);
                if (ShouldLoopPlayback) SetPosition(TimeSpan.Zero); else SetState(MediaElementState.Stopped);
            }
        }
    }
}
