/*
 * Dashboard page that binds its view model and intercepts the back button, asking for confirmation
 * before logging out through the shared MRK_Restful service and then popping the page.
 */
using CommunityToolkit.Maui.Views;
using MCMS_APP.Modules;
using MrKiani.IR;
using System.Net.NetworkInformation;
using System.Text.Json;

namespace MCMS_APP.Views.Dashboard
{
    public partial class ZALDENEX_Dashboard : ContentPage
    {
        public ZALDENEX_Dashboard(ZALDENEX_DashboardViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }

        /// <summary>Leaving the dashboard signs the user out.</summary>
        Task handleLeaveAsync() => Services.ServiceHelper.GetService<Services.MRK_Restful>().Logout();

        protected override bool OnBackButtonPressed()
        {
           
             Dispatcher.Dispatch(async () =>
             {
                 var answer = await DisplayAlert("Leave lobby?", "Are you sure you want to leave the lobby?", "Yes", "No");
                 if (answer)
                 {
                     // Logout is awaited before PopAsync, so the page is left only after sign-out
                     // finishes.
                     await handleLeaveAsync();
                     await Navigation.PopAsync();
                 }
             });
            // Returning true cancels the default back navigation immediately; the dispatched
            // dialog decides afterwards whether to pop.
            return true;
             
        }
    }
}
