/*
 * Binds the page to the splash view model and runs its Start command each time the page appears.
 */
namespace MCMS_APP.Views.Auths;

public partial class ZALDENEX_SplashPage : ContentPage
{
    public ZALDENEX_SplashPage(ZALDENEX_SplashPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        ((ZALDENEX_SplashPageViewModel)BindingContext).StartCommand.Execute(null);
    }
}
