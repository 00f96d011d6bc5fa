/*
 * Page that loads its XAML layout, then binds it to the view model passed to its constructor.
 */
namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Profile : ContentPage
{
    public ZALDENEX_Dashboard_Profile(ZALDENEX_Dashboard_ProfileViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
