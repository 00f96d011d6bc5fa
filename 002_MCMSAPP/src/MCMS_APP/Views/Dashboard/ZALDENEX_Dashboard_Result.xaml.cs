/*
 * Page that loads its XAML layout, then binds it to the view model passed to its constructor.
 */
namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Result : ContentPage
{
    public ZALDENEX_Dashboard_Result(ZALDENEX_Dashboard_ResultViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
