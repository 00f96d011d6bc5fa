/*
 * Builds this page's XAML layout, then makes the lessons view model passed in by the caller the
 * source for its bindings.
 */
using MCMS_APP.Modules;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Lessons : ContentPage
{

    public ZALDENEX_Dashboard_Lessons(ZALDENEX_Dashboard_LessonsViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }



}
