/*
 * MAUI page that loads its XAML layout and binds it to a constructor-supplied view model.
 */
namespace MCMS_APP.Views.Dashboard
{
	public partial class ZALDENEX_Dashboard_Discipline : global::Microsoft.Maui.Controls.ContentPage
	{
		public ZALDENEX_Dashboard_Discipline(ZALDENEX_Dashboard_DisciplineViewModel vm)
		{
			InitializeComponent();
			BindingContext = vm;
		}
	}
}
