/*
 * Drives a three-step rating prompt. InitializePrompt fetches a token from _lego and decides
 * whether to show it, SwitchState walks InitialState to FeedbackState to ThankYouState while
 * updating the bound button texts and the visual state, and the Send methods report each choice.
 * Button texts come from the UserFeedback resource file, with English fallbacks for missing keys.
 * Every report is started on the thread pool and not awaited, so its failures never reach the
 * dialog. All events carry the static legoToken, so InitializePrompt must complete before the Send
 * methods run.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using ShareLib.Interfaces;
using SolroLin.Helpers;
using Windows.System;
using Lego.Interfaces;
using static SolroLin.Utils.AppUtil;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace SolroLin.ViewModels;

public partial class RateTheAppPromptViewModel : ObservableObject
{
    [ObservableProperty]
    internal string primaryButtonText = "";
    [ObservableProperty]
    internal string secondaryButtonText = "";
    [ObservableProperty]
    internal string closeButtonText = "";
    [ObservableProperty]
    public string feedBackComments = "";
    /// <summary>
    /// Keys take the form State/ButtonName; an empty dictionary, returned when the resources cannot
    /// be read, leaves every button on its fallback text.
    /// </summary>
    private IDictionary<string, string> _buttonTextList;
    internal static string legoToken = string.Empty;
    /// <summary>
    /// Target of VisualStateManager.GoToState in SwitchState; must be set before the first switch.
    /// </summary>
    public ContentControl ContentDialog { get; set; } = null!;
    public ContentControl Content { get; set; } = null!;
    /// <summary>
    /// Each name doubles as the visual state name passed to VisualStateManager.
    /// </summary>
    public enum RateTheAppPromptState
    {
        InitialState,
        FeedbackState,
        ThankYouState
    }
    internal RateTheAppPromptState CurrentState;

    private IRequestService _requestService { get; set; }
    private ILego _lego;


    public RateTheAppPromptViewModel()
    {
        _requestService = Ioc.Default.GetService<IRequestService>();
        _lego = Ioc.Default.GetService<ILego>();
        _buttonTextList = RetrieveAllFromResw("UserFeedback");
        initState();
    }
    public async Task<bool> InitializePrompt()
    {
        // An empty token means no prompt is to be shown, so the caller gets false and no
        // impression is sent.
        // Stored in a static field so every event sent afterwards, from any instance, carries the
        // same token.
        legoToken = await _lego.GetRateTheAppContext();
        if (string.IsNullOrEmpty(legoToken))
        {
            return false;
        }

        _ = Task.Run(() => _lego.SendWidgetImpressionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "SHOW", true));

        return true;
    }

    internal RateTheAppPromptState SwitchState()
    {
        // From ThankYouState no case matches, so the state stays and GoToState is asked for
        // ThankYouState again; texts set to null clear the buttons a step no longer offers.
        switch (CurrentState)
        {
            case RateTheAppPromptState.InitialState:
                CurrentState = RateTheAppPromptState.FeedbackState;
                PrimaryButtonText = _buttonTextList.TryGetValue(
                                    "FeedbackState/PrimaryButtonText", out var feedbackPrimaryButtonText)
                                    ? feedbackPrimaryButtonText : "Send Feedback";
                SecondaryButtonText = null;
                CloseButtonText = _buttonTextList.TryGetValue(
                                    "FeedbackState/CloseButtonText", out var feedbackCloseButtonText)
                                    ? feedbackCloseButtonText : "Later";
                break;

            case RateTheAppPromptState.FeedbackState:
                CurrentState = RateTheAppPromptState.ThankYouState;
                PrimaryButtonText = null;
                SecondaryButtonText = null;
                CloseButtonText = _buttonTextList.TryGetValue(
                                    "ThankyouState/CloseButtonText", out var thankyouCloseButtonText)
                                    ? thankyouCloseButtonText : "Close";
                break;
        }
        VisualStateManager.GoToState(ContentDialog, CurrentState.ToString(), true);

        return CurrentState;
    }

    internal void initState()
    {
        CurrentState = RateTheAppPromptState.InitialState;
        // The close text shares the ThankyouState/CloseButtonText key with the last step.
        PrimaryButtonText = _buttonTextList.TryGetValue(
                            "InitialState/PrimaryButtonText", out var primaryButtonText)
                            ? primaryButtonText : "Love It";
        SecondaryButtonText = _buttonTextList.TryGetValue(
                             "InitialState/SecondaryButtonText", out var secondaryButtonText)
                            ? secondaryButtonText : "Not so much";
        CloseButtonText = _buttonTextList.TryGetValue(
                            "ThankyouState/CloseButtonText", out var closeButtonText)
                            ? closeButtonText : "Close";
    }
    internal void SendFeedback()
    {
        // Serializing escapes quotes and control characters: He said "hi" becomes {"feedback": "He
        // said \"hi\""}; a null comment is sent as an empty string.
        string feedback = $"{{\"feedback\": {JsonSerializer.Serialize(FeedBackComments ?? "")}}}";
        _ = Task.Run(() => _requestService.SendPostRequestAsync(feedback, Lego.Constants.LEGO_APP_CONTEXT_FEEDBACK_API, true));
        _ = Task.Run(() => _lego.SendActionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "PRIMARY_ACTION",true, 1, "send-feedback"));
    }
    internal void SendLoveIt(bool isCompleted = false)
    {
        // With isCompleted true the message gains a -completed-rating suffix, e.g.
        // love-it-completed-rating; SendDismissIt follows the same rule.
        string message = "love-it";
        if (isCompleted)
        {
            message = "love-it-completed-rating";
        }
        _ = Task.Run(() => _lego.SendActionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "PRIMARY_ACTION", true, 1, message));
    }

    internal void SendDismissIt(bool isCompleted = false)
    {
        string message = "dismiss-it";
        if (isCompleted)
        {
            message = "dismiss-it-completed-rating";
        }
        _ = Task.Run(() => _lego.SendActionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "DISMISS", true, 1, message));
    }

    internal void SendHateIt()
    {
        _ = Task.Run(() => _lego.SendActionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "SECONDARY_ACTION", true, 1, "hate-it"));
    }

    internal void SendError()
    {
        // Sent with type SKIP, so an error is reported in the same event stream as the user's
        // choices.
        _ = Task.Run(() => _lego.SendActionEvent(Constants.LI_PAGE_KEY, WindowHelper.UserAgent!, legoToken, "SKIP", true, 1, "error"));
    }

}
