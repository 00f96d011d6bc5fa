/*
 * Builds the page from its XAML, then binds it to the view model passed into the constructor.
 */
namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Videos : ContentPage
{
	public ZALDENEX_Dashboard_Videos(ZALDENEX_Dashboard_VideosViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}
}
