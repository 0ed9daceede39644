using System;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using WinRT.Interop;
using Windows.Services.Store;
using System.Threading.Tasks;
using static System.Console;
using SolroLin.ViewModels;
using SolroLin.Helpers;

namespace SolroLin.Dialogs;

/// <summary>
/// This is a subclass of ContentDialog that could be used to create a "rate my app" prompt in-app.
/// </summary>
public sealed partial class RateTheAppPrompt : ContentDialog
{
    public RateTheAppPromptViewModel _rateTheAppPromptViewModel;

    public RateTheAppPrompt()
    {
        // XamlRoot is taken from the active window before InitializeComponent, which requires that
        // window and its content to exist already.
        XamlRoot = WindowHelper._activeWindow!.Content.XamlRoot;
        InitializeComponent();

        _rateTheAppPromptViewModel = new RateTheAppPromptViewModel();
        _rateTheAppPromptViewModel.ContentDialog = ContentDialog;

        // /* ASSIGN THE DATA CONTEXT */
        DataContext = _rateTheAppPromptViewModel;
    }

    /// <summary>
    /// This method initializes the prompt and shows the dialog if the prompt should be displayed.
    /// </summary>
    /// <returns>
    /// A task with a boolean value that determines if the prompt has been displayed
    /// </returns>
    public async Task<bool> DisplayPrompt()
    {
        try
        {
            // The view model decides whether the prompt appears, and any exception here is written
            // out and reported as not displayed.
            var display = await _rateTheAppPromptViewModel.InitializePrompt();
            if (display)
            {

                await ShowAsync();
                return true;
            }
        }
        catch(Exception ex)
        {
            WriteLine(ex.Message);
        }
       
        return false;
    }

    private async void OnRateAppDialogPrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // Cancelling keeps the dialog open so that each branch decides for itself whether it
        // closes.
        args.Cancel = true;

        if (_rateTheAppPromptViewModel.CurrentState == RateTheAppPromptViewModel.RateTheAppPromptState.InitialState){
            _rateTheAppPromptViewModel.SendLoveIt();
            // The dialog is hidden before the Store prompt is requested, and the short delay gives
            // it time to close first.
            Hide();
            await Task.Delay(100);
            // Show the review page pop-up
            await RequestRateAndReviewAppAsync();
            return;
        }

        // In the feedback state the primary button sends feedback and then switches the state
        // back.
        _rateTheAppPromptViewModel.SendFeedback();
        _rateTheAppPromptViewModel.SwitchState();
    }

    private void OnRateAppDialogSecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // On the first screen Dismiss only switches to the feedback text and keeps the dialog
        // open, while a second press lets it close.
        if (_rateTheAppPromptViewModel.CurrentState == RateTheAppPromptViewModel.RateTheAppPromptState.InitialState)
        {
            // change text on dialog
            args.Cancel = true;
            _rateTheAppPromptViewModel.SwitchState();
            _rateTheAppPromptViewModel.SendHateIt();
            return;
        }

        _rateTheAppPromptViewModel.SendDismissIt();
    }

    /// <summary>
    /// This method sends a request to the Microsoft Store to show a prompt that asks the user to rate the app.
    /// </summary>
    private async Task RequestRateAndReviewAppAsync()
    {
        // A desktop app has no CoreWindow, so the StoreContext needs this window handle to parent
        // the rating prompt.
        var hwnd = WindowNative.GetWindowHandle(WindowHelper._activeWindow);

        try
        {
            // 1) Get a StoreContext.
            StoreContext storeContext = StoreContext.GetDefault();

            // Initialize for Desktop apps
            InitializeWithWindow.Initialize(storeContext, hwnd);

            // 2) Use the StoreContext object to show the prompt that asks the user to rate
            StoreRateAndReviewResult result = await storeContext.RequestRateAndReviewAppAsync();
            
            // Any status other than success or user cancellation is reported as an error.
            switch (result.Status)
            {
                case StoreRateAndReviewStatus.Succeeded:
                    _rateTheAppPromptViewModel.SendLoveIt(true);
                    break;

                case StoreRateAndReviewStatus.CanceledByUser:
                    _rateTheAppPromptViewModel.SendDismissIt(true);
                    break;
                default:
                    _rateTheAppPromptViewModel.SendError();
                    break;
            }
        }
        // When the prompt fails or is aborted, do nothing.
        catch (Exception)
        { }
    }

    private void OnKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Escape)
        {
            _rateTheAppPromptViewModel.SendDismissIt();

            return;
        }

        // Only Escape is recorded as a dismissal, and other keys are left for the dialog to
        // handle.
        e.Handled = false;
    }
}
