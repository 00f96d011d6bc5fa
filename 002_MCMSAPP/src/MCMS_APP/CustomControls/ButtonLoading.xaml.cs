/*
 * A Frame-based button that swaps its label between Text and LoadingText when the bindable
 * StartLoading flag changes, and re-raises taps from its gesture recognizer as the Tapped event.
 * Command and Text bind two-way by default, while StartLoading is one-way, so a bound source
 * drives the loading state. In this class, btn_text is written only when StartLoading changes.
 */
using System.Windows.Input;

namespace MCMS_APP.CustomControls;

public partial class ButtonLoading : Frame
{
    
    public ButtonLoading()
    {
        InitializeComponent();
    }

    public event EventHandler<EventArgs> Tapped;

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string LoadingText
    {
        get => (string)GetValue(LoadingTextProperty);
        set => SetValue(LoadingTextProperty,value);
    }

    /// <summary>
    /// Runs on each StartLoading change: true shows LoadingText and false restores Text, with both
    /// read at that moment. A null new value leaves the label untouched.
    /// </summary>
    private static void StartLoadingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var b = (ButtonLoading)bindable;
        if (newValue is not null)
        {
            if ((bool)newValue)
            {
                b.btn_text.Text = b.LoadingText;
            }
            else
            {
                b.btn_text.Text = b.Text;
            }
        }
    }

    public bool StartLoading
    {
        get => (bool)GetValue(StartLoadingProperty);
        set => SetValue(StartLoadingProperty, value);
    }

    public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command",
        typeof(ICommand), typeof(ButtonLoading), defaultBindingMode:BindingMode.TwoWay);

    public static readonly BindableProperty TextProperty =
        BindableProperty.Create("Text", typeof(string), typeof(ButtonLoading), "", defaultBindingMode:BindingMode.TwoWay);

    /// <summary>
    /// Defaults to a fixed non-empty message, so loading still shows text when LoadingText is never
    /// set.
    /// </summary>
    public static readonly BindableProperty LoadingTextProperty =
        BindableProperty.Create("LoadingText", typeof(string), typeof(ButtonLoading), "لطفا صبر کنید ...");

    public static readonly BindableProperty StartLoadingProperty =
        BindableProperty.Create("StartLoading", typeof(bool), typeof(ButtonLoading), false,
            propertyChanged: StartLoadingPropertyChanged, defaultBindingMode:BindingMode.OneWay);
    
    /// <summary>
    /// Forwards the gesture's sender and args unchanged; Command is not executed here.
    /// </summary>
    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        Tapped?.Invoke(sender,e);
    }
}
