/*
 * A MAUI page whose view model, passed to its constructor, becomes its binding context.
 */
using CommunityToolkit.Maui.Views;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Message : ContentPage
{
    public ZALDENEX_Dashboard_Message(ZALDENEX_Dashboard_MessageViewModel vm)
	{
		InitializeComponent();
        this.BindingContext = vm;
	}
}
