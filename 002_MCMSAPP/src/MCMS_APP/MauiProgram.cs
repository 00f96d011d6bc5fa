using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.MediaElement;
using MCMS_APP.Services;
using MCMS_APP.Services.ZALDENEX_Api;
using MCMS_APP_Shared.Facade;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Handlers.Compatibility;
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
        builder.Services.AddSingleton<IHttpRestService, HttpRestService>();
        builder.Services.AddSingleton<IMCMSSignalRService, MCMSSignalRService>();


        // AuthModels
        builder.Services.AddSingleton<Views.Auths.ZALDENEX_SplashPage>();
        builder.Services.AddSingleton<Views.Auths.ZALDENEX_LoginPage>();


        builder.Services.AddSingleton<Views.Auths.ZALDENEX_RecoveryPage>();



        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Absence>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Consent>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Discipline>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Gallery>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Grade>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Lessons>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Message>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_News>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Result>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Profile>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Videos>();
        builder.Services.AddSingleton<Views.Dashboard.ZALDENEX_Dashboard_Videos_Show>();

        // To use chat functionality :
        builder.Services.AddSingleton<Views.ZALDENEX_ChatRoom>();


        // Settings views;
        builder.Services.AddSingleton<Views.ZALDENEX_ErrorPage>();
        builder.Services.AddSingleton<Views.ZALDENEX_GlobalException>();



        MauiAppBuilder mauiAppBuilder = builder;
        var app = mauiAppBuilder.Build();
        Services = app.Services;


        return app;
    }
}
