using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.MediaElement;
using MCMS_APP.Services;
using MCMS_APP_Shared.Facade;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.LifecycleEvents;
using Plugin.LocalNotification;


namespace MCMS_APP;

public static class MauiProgram
{
    public static IServiceProvider Services { get; private set; }


    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .UseMauiCommunityToolkitMediaElement()
#if IOS || MACCATALYST
            .SetupLocalNotification()
#endif
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("IranYekanRegular.ttf", "PrimaryRegular");
                fonts.AddFont("IranYekanBold.ttf", "PrimaryBold");
            });


        builder.Logging.AddDebug();
#if DEBUG
        builder.Logging.AddDebug();
#endif


        builder.Services.AddSingleton<IConnectivity>(e => Connectivity.Current);
        builder.Services.AddSingleton<DataProvider>();
        builder.Services.AddSingleton<RestClientProvider>();
        builder.Services.AddSingleton<AppConfig>();
        builder.Services.AddSingleton<FakeData>();
        

        // Http Services 
        builder.Services.AddSingleton<MRK_Restful>();
        builder.Services.AddSingleton<IService, CatchNotificationService>();
        builder.Services.AddTransient<MAUI_Dbcontext>();
        builder.Services.AddSingleton<IMCMSSignalRService, MCMSSignalRService>();


        // AuthModels
        builder.Services.AddSingleton<Views.Auths.ZALDENEX_SplashPage>();
        builder.Services.AddSingleton<ZALDENEX_SplashPageViewModel>();
        builder.Services.AddSingleton<Views.Auths.ZALDENEX_LoginPage>();
        builder.Services.AddSingleton<ZALDENEX_LoginPageViewModel>();


        builder.Services.AddSingleton<Views.Auths.ZALDENEX_RecoveryPage>();
        builder.Services.AddSingleton<ZALDENEX_RecoveryPageViewModel>();



        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_DashboardViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Absence>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_AbsenceViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Consent>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_ConsentViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Discipline>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_DisciplineViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Gallery>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_GalleryViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Grade>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_GradeViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Lessons>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_LessonsViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Message>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_MessageViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_News>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_NewsViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Result>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_ResultViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Profile>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_ProfileViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Videos>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_VideosViewModel>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Videos_Show>();
        builder.Services.AddSingleton<ZALDENEX_Dashboard_Videos_ShowViewModel>();

        // To use chat functionality :
        builder.Services.AddSingleton<Views.ZALDENEX_ChatRoom>();


        // Settings views;
        builder.Services.AddSingleton<Views.ZALDENEX_ErrorPage>();
        builder.Services.AddSingleton<Views.ZALDENEX_GlobalException>();



        var app = builder.Build();
        Services = app.Services;


        return app;
    }
}
