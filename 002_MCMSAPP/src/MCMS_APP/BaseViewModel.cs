/*
 * Shared view model base; generated IsBusy and Title properties raise change notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace MCMS_APP;

public partial class BaseViewModel : ObservableObject
{
    [ObservableProperty]
    bool _isBusy;

    [ObservableProperty]
    string _title;
}
