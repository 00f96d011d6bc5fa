/*
 * Shell view model whose generated SignOut command logs out through MRK_Restful, then navigates to
 * the login route.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using MCMS_APP.Services;

namespace MCMS_APP;

public partial class AppShellViewModel : BaseViewModel
{
    [RelayCommand]
    async Task SignOut()
    {
        await ServiceHelper.GetService<MRK_Restful>().Logout();
        await Shell.Current.GoToAsync("//ZALDENEX_LoginPage");
    }
}
