/*
 * A tappable frame that shows an image with a caption and swaps the caption to a loading message
 * while StartLoading is true. Bindable properties hold the command, image source, caption texts
 * and image size limits so pages can bind to them. The StartLoading change callback writes
 * straight into the btn_text label, and a tap is passed on to Clicked subscribers.
 */
using Microsoft.Maui.Controls.Compatibility;
using System;

namespace MCMS_APP.CustomControls;

public partial class ImageButtonLoading : Frame
{
    public static readonly BindableProperty CommandProperty =
    BindableProperty.Create(propertyName: "Command", returnType: typeof(System.Windows.Input.ICommand), declaringType: typeof(ImageButtonLoading));
    public static readonly BindableProperty SourceProperty =
    BindableProperty.Create(propertyName: "Source", returnType: typeof(ImageSource), declaringType: typeof(ImageButtonLoading));
    public static readonly BindableProperty TextProperty =
    BindableProperty.Create(propertyName: "Text", returnType: typeof(string), declaringType: typeof(ImageButtonLoading), defaultValue: "");
    public static readonly BindableProperty LoadingTextProperty =
    BindableProperty.Create(propertyName: "LoadingText", returnType: typeof(string), declaringType: typeof(ImageButtonLoading), defaultValue: "لطفا صبر کنید ...",defaultBindingMode:BindingMode.TwoWay);
    /// <summary>
    /// Two-way by default, so the control and a bound view model share the loading flag; each
    /// change runs StartLoadingPropertyChanged.
    /// </summary>
    public static readonly BindableProperty StartLoadingProperty =
    BindableProperty.Create(propertyName: "StartLoading", returnType: typeof(bool), declaringType: typeof(ImageButtonLoading),defaultValue:false,defaultBindingMode:BindingMode.TwoWay, propertyChanged: StartLoadingPropertyChanged);

    /// <summary>
    /// Copies LoadingText or Text into btn_text at the moment the flag flips, e.g. true shows the
    /// default loading message and false puts the Text caption back.
    /// </summary>
    private static void StartLoadingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var button = (ImageButtonLoading)bindable;
        // Guards the unboxing cast below, which would throw on null.
        if (newValue != null)
        {
            if ((bool)newValue)
                button.btn_text.Text = button.LoadingText;
            else
                button.btn_text.Text = button.Text;

        }

    }
    public bool StartLoading
    {
        get { return (bool)GetValue(StartLoadingProperty); }
        set { SetValue(StartLoadingProperty, value); }
    }

    /// <summary>
    /// The defaults are written as 400.0 because the property type is double, and
    /// BindableProperty.Create rejects a default of a different type.
    /// </summary>
    public static readonly BindableProperty MaxHeightImageProperty =
    BindableProperty.Create(propertyName: "MaxHeightImage", returnType: typeof(double), declaringType: typeof(ImageButtonLoading), defaultValue: 400.0);
    public static readonly BindableProperty MaxWidthImageProperty =
    BindableProperty.Create(propertyName: "MaxWidthImage", returnType: typeof(double), declaringType: typeof(ImageButtonLoading), defaultValue: 400.0);

    public double MaxHeightImage
    {
        get => (double)GetValue(MaxHeightImageProperty);
        set => SetValue(MaxHeightImageProperty, value);
    }

    public double MaxWidthImage
    {
        get => (double)GetValue(MaxWidthImageProperty);
        set => SetValue(MaxWidthImageProperty, value);
    }
    public ImageButtonLoading()
    {
        InitializeComponent();
    }
    public event EventHandler<EventArgs> Clicked;

    public System.Windows.Input.ICommand Command
    {
        get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
        set { SetValue(CommandProperty, value); }
    }
    public ImageSource Source
    {
        get { return (ImageSource)GetValue(SourceProperty); }
        set { SetValue(SourceProperty, value); }
    }

    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }
    public string LoadingText
    {
        get { return (string)GetValue(LoadingTextProperty); }
        set { SetValue(LoadingTextProperty, value); }
    }
    /// <summary>
    /// With no subscribers nothing happens; otherwise the tap's own sender and TappedEventArgs are
    /// handed on unchanged rather than this control.
    /// </summary>
    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        if (Clicked != null)
            Clicked(sender, e);
    }
}
