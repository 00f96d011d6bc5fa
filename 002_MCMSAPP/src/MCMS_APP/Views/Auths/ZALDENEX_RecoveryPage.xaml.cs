/*
 * Page whose XAML binds to the injected view model; the injected REST service is kept in a field.
 */
using CommunityToolkit.Mvvm.Messaging;

namespace MCMS_APP.Views.Auths;

public partial class ZALDENEX_RecoveryPage : ContentPage
{
    private readonly Services.MRK_Restful mRK_Restful;

    public ZALDENEX_RecoveryPage(Services.MRK_Restful mRK_Restful, ZALDENEX_RecoveryPageViewModel vm)
    {
        InitializeComponent();
        
        // Set after InitializeComponent so the loaded XAML elements bind to vm.
        BindingContext = vm;
        this.mRK_Restful = mRK_Restful;
    }
}
