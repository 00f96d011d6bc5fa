/*
 * Builds a XAML page's UI and binds it to a view model passed into the constructor.
 */
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel.Design;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Consent : ContentPage
{
	public ZALDENEX_Dashboard_Consent(ZALDENEX_Dashboard_ConsentViewModel vm)
	{

        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = vm;

    }
}
