/*
 * Android application class with hardware acceleration that builds the MAUI app through
 * MauiProgram.CreateMauiApp.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using AndroidX.Activity;
using AndroidX.Core.App;
using Java.Util;
using static Android.Icu.Text.CaseMap;
using static Android.Icu.Text.ListFormatter;

namespace MCMS_APP;

[Application(HardwareAccelerated = true)]
public class MainApplication : MauiApplication
{
    /// <summary>
    /// The Android runtime calls this handle constructor to wrap the native application object.
    /// </summary>
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
    }

    protected override Microsoft.Maui.Hosting.MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
