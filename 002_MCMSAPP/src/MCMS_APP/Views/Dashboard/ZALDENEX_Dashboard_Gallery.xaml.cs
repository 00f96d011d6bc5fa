/*
 * Gallery dashboard page whose XAML bindings resolve against the injected view model.
 */
namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Gallery : ContentPage
{
    public ZALDENEX_Dashboard_Gallery(ZALDENEX_Dashboard_GalleryViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
