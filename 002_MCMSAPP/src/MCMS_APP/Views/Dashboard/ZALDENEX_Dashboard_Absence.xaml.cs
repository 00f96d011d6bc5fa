/*
 * Builds the XAML content page, then uses the constructor's view model as its binding context.
 */
#nullable disable

using Microsoft.Maui.Controls;

namespace MCMS_APP.Views.Dashboard;

public partial class ZALDENEX_Dashboard_Absence : ContentPage
{
  public ZALDENEX_Dashboard_Absence(ZALDENEX_Dashboard_AbsenceViewModel vm)
  {
    this.InitializeComponent();
    this.BindingContext = vm;
  }
}
