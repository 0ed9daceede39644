/*
 * Shows a crash-report dialog whose actions are handled by a view model taken from the app's
 * default service container. The constructor sets the modal type on that view model, and the
 * report button, the auto-submit toggle and the visibility converter then work from it.
 */
using System.Threading.Tasks;
using SolroLin.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Windows.Globalization;
using CommunityToolkit.Mvvm.DependencyInjection;

namespace SolroLin
{
    public sealed partial class CrashReportDialog : ContentDialog
    {
        CrashReportDialogViewModel _crashReportDialogViewModel;

        public CrashReportDialog(string modalType)
        {
            InitializeComponent();
            _crashReportDialogViewModel = Ioc.Default.GetService<CrashReportDialogViewModel>();
            _crashReportDialogViewModel!.ModalType = modalType;
            Language = ApplicationLanguages.PrimaryLanguageOverride;
        }

        public async Task ShowAsync()
        {
            await base.ShowAsync();
        }
        #region Events

        private async Task CTAReport(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
            // Cancelling the click keeps the dialog open while the report is sent; Hide closes it
            // only after ReportIssue finishes.
            args.Cancel = true;
            await _crashReportDialogViewModel!.ReportIssue();
            base.Hide();
        }

        public void ToggleAutoSubmitCrashLog(object sender, RoutedEventArgs e)
        {
            _crashReportDialogViewModel!.ToggleAutoSubmitCrashLog();
        }
        #endregion
        #region Converters
        public Visibility ModalTypeToVisibilityConverter(string parameter)
        {
            // This is a substring test: for example, parameter "crash,update" with modal type
            // "crash" gives Visible.
            if (!parameter.Contains(_crashReportDialogViewModel.ModalType))
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }
        #endregion
    }
}
