/*
 * Builds this page's XAML layout, then makes the passed-in grade view model the source for its
 * bindings.
 */
using MCMS_APP.Modules;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Grade : ContentPage
{

	public ZALDENEX_Dashboard_Grade(ZALDENEX_Dashboard_GradeViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}

}
