/*
 * A page whose bindings read the view model its constructor receives.
 */
namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_News : ContentPage
{
    public ZALDENEX_Dashboard_News(ZALDENEX_Dashboard_NewsViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
