/*
 * Login page whose XAML layout is bound to a view model passed to the constructor, which also
 * keeps a REST service reference.
 */
using MCMS_APP.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using System.CodeDom.Compiler;

namespace MCMS_APP.Views.Auths;

public partial class ZALDENEX_LoginPage : ContentPage
{
    private readonly MRK_Restful alriVik_Restful;


    public ZALDENEX_LoginPage(MRK_Restful alriVik_Restful, ZALDENEX_LoginPageViewModel vm)
	{
		InitializeComponent();

        // Bindings declared in the XAML resolve against this view model.
        BindingContext = vm;
        this.alriVik_Restful = alriVik_Restful;
    }
}
