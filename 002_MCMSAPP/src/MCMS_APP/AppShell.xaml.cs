/*
 * Shows the shell with its view model, registers the dashboard sub-pages as named routes, and
 * intercepts the back button to ask for confirmation before leaving. The back handler always
 * returns at once; the pop or quit happens later, after the dialog is answered.
 */
using CommunityToolkit.Maui.Behaviors;

namespace MCMS_APP;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();


        // Bindings declared in the shell's XAML resolve against this view model.
        BindingContext = new AppShellViewModel();

        // Navigating with one of these route strings creates the matching page type, so the string
        // passed to navigation must match the registered name exactly.
        Routing.RegisterRoute("ZALDENEX_Dashboard_Absence", typeof(Views.Dashboard.ZALDENEX_Dashboard_Absence));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Consent", typeof(Views.Dashboard.ZALDENEX_Dashboard_Consent));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Discipline", typeof(Views.Dashboard.ZALDENEX_Dashboard_Discipline));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Gallery", typeof(Views.Dashboard.ZALDENEX_Dashboard_Gallery));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Grade", typeof(Views.Dashboard.ZALDENEX_Dashboard_Grade));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Lessons", typeof(Views.Dashboard.ZALDENEX_Dashboard_Lessons));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Message", typeof(Views.Dashboard.ZALDENEX_Dashboard_Message));
        Routing.RegisterRoute("ZALDENEX_Dashboard_News", typeof(Views.Dashboard.ZALDENEX_Dashboard_News));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Result", typeof(Views.Dashboard.ZALDENEX_Dashboard_Result));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Profile", typeof(Views.Dashboard.ZALDENEX_Dashboard_Profile));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Videos", typeof(Views.Dashboard.ZALDENEX_Dashboard_Videos));
        Routing.RegisterRoute("ZALDENEX_Dashboard_Videos_Show", typeof(Views.Dashboard.ZALDENEX_Dashboard_Videos_Show));
    }
    protected override bool OnBackButtonPressed()
    {
        // The override must return synchronously, so the awaited alert is queued on the dispatcher
        // and runs after true has already been returned.
        Dispatcher.Dispatch(async () =>
        {
            if (await DisplayAlert("Leave lobby?", "Are you sure you want to leave the lobby?", "Yes", "No"))
            {
                // Only a confirmed answer pops the page, or on the first page leaves the app;
                // declining leaves the navigation stack as it was.
                if (Navigation.NavigationStack.Count > 1)
                    await Navigation.PopAsync();
                else
                    Application.Current?.Quit();
            }
        });


        // Return true to prevent navigating backwards
        return true;
    }
}
