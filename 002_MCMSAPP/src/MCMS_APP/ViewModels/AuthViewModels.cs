/*
 * Drives the splash, login and recovery pages through MRK_Restful and Shell routes. Both
 * successful paths into the app take the same steps in the same order: store the student in
 * MRK_RemoteService.CurStudent, start the notification service, then go to the "//" route, which
 * resets the Shell navigation stack.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MCMS_APP.Services;
using MrKiani.IR;

namespace MCMS_APP;

/// <summary>
/// On start, a stored token that the server accepts leads to the dashboard, else (also when the
/// server can't be reached) to the login page.
/// </summary>
public partial class ZALDENEX_SplashPageViewModel : BaseViewModel
{
    readonly MRK_Restful restful;
    readonly IService notifications;
    public ZALDENEX_SplashPageViewModel(MRK_Restful restful, IService notifications)
    {
        this.restful = restful;
        this.notifications = notifications;
    }

    [RelayCommand]
    async Task Start()
    {
        Service_Response<Modules.Student> student = null;
        // The empty catch turns any exception, not only a network failure, into a null answer,
        // which leads to the login page.
        try { student = await restful.LoadStudent(); }
        catch { }
        if (student != null && student.result)
        {
            // Set before navigating, so the dashboard view model, which reads CurStudent in its
            // constructor, finds the student.
            MRK_RemoteService.CurStudent = student.model;
            notifications.Start();
            await Shell.Current.GoToAsync("//ZALDENEX_Dashboard");
        }
        else
            await Shell.Current.GoToAsync("//ZALDENEX_LoginPage");
    }
}

public partial class ZALDENEX_LoginPageViewModel : BaseViewModel
{
    readonly MRK_Restful restful;
    readonly IService notifications;
    public ZALDENEX_LoginPageViewModel(MRK_Restful restful, IService notifications)
    {
        this.restful = restful;
        this.notifications = notifications;
    }

    [ObservableProperty] string _uname;
    [ObservableProperty] string _pword;

    [RelayCommand]
    async Task Login()
    {
        // Checked before IsBusy is set, so an empty field never shows the busy state.
        if (string.IsNullOrEmpty(Uname) || string.IsNullOrEmpty(Pword))
        {
            await Shell.Current.DisplayAlert("ورود", "نام کاربری و رمز عبور را وارد کنید !", "باشه");
            return;
        }
        IsBusy = true;
        // The finally clears IsBusy on every path, including the early return after a refusal.
        try
        {
            var answer = await restful.Login(Uname, Pword);
            if (answer == null || !answer.result)
            {
                // With a null answer the alert shows a null message.
                await Shell.Current.DisplayAlert("ورود", answer?.message, "باشه");
                return;
            }
            // The token is stored before CurStudent is set and before navigation.
            await restful.SetAuthenticator(answer.model.stu_token);
            MRK_RemoteService.CurStudent = answer.model;
            notifications.Start();
            await Shell.Current.GoToAsync("//ZALDENEX_Dashboard");
        }
        catch (Exception e) { await Shell.Current.DisplayAlert("ورود", e.Message, "باشه"); }
        finally { IsBusy = false; }
    }

    [RelayCommand]
    Task GotoRecovery() => Shell.Current.GoToAsync("//ZALDENEX_RecoveryPage");
}

public partial class ZALDENEX_RecoveryPageViewModel : BaseViewModel
{
    readonly MRK_Restful restful;
    public ZALDENEX_RecoveryPageViewModel(MRK_Restful restful) { this.restful = restful; }

    [ObservableProperty] string _natcode;
    [ObservableProperty] string _mobile;

    [RelayCommand]
    async Task Recovery()
    {
        if (string.IsNullOrEmpty(Natcode) || string.IsNullOrEmpty(Mobile))
        {
            await Shell.Current.DisplayAlert("بازیابی", "کد ملی و شماره همراه را وارد کنید !", "باشه");
            return;
        }
        // Nothing here catches an exception from the call or sets IsBusy, unlike Login.
        var answer = await restful.Recovery(Natcode, Mobile);
        // The server's message is shown whatever the result; only a successful answer then returns
        // to the login page.
        await Shell.Current.DisplayAlert("بازیابی", answer?.message, "باشه");
        if (answer != null && answer.result)
            await Shell.Current.GoToAsync("//ZALDENEX_LoginPage");
    }

    [RelayCommand]
    Task GotoLogin() => Shell.Current.GoToAsync("//ZALDENEX_LoginPage");
}
