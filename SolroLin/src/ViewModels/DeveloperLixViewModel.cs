/*
 * Backs the developer lix page, working on whichever manager the guest switch selects.
 * UpdateTreatments must run to fill the list. SaveButton_Click turns the list into a treatments
 * response and hands it to the manager as an override, and ResetButton_Click drops the override
 * and reloads the list.
 */
using System.Text.Json.Nodes;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolroLin.Models;
using WindowsLix;
using WindowsLix.Services;

namespace SolroLin.ViewModels;

public partial class DeveloperLixViewModel : ObservableObject
{
    /// <summary>
    /// Raised with the new state whenever the page switches between the guest and the signed-in
    /// manager.
    /// </summary>
    public static event EventHandler<bool> IsGuestModeChanged;

    [ObservableProperty]
    private bool _isGuestMode;

    public List<DeveloperLixTreatments> DeveloperLixTreatmentsList { get; private set; } = new();

    /// <summary>
    /// The manager is resolved on each access, so flipping guest mode redirects later calls at
    /// once. The list keeps the previous manager's rows until UpdateTreatments runs.
    /// </summary>
    private LixManager CurrentLixManager => IsGuestMode
        ? Ioc.Default.GetRequiredService<GuestLixManager>()
        : Ioc.Default.GetRequiredService<AuthLixManager>();

    public void ToggleGuestMode(bool isGuestMode)
    {
        IsGuestMode = isGuestMode;
        IsGuestModeChanged?.Invoke(this, isGuestMode);
    }

    public void UpdateTreatments()
    {
        // Rows are sorted by key, and a manager that returns null gives an empty list.
        DeveloperLixTreatmentsList = CurrentLixManager.GetTreatments()?
            .Select(item => new DeveloperLixTreatments(item.Key, item.Value.Treatment, item.Value.TrackingInfo))
            .OrderBy(item => item.Key)
            .ToList() ?? new();
    }

    /// <summary>
    /// Stores the edited treatments as the manager's developer override, in the response form
    /// that the lix managers read.
    /// </summary>
    public void SaveButton_Click()
    {
        var value = new JsonArray();
        foreach (var item in DeveloperLixTreatmentsList)
        {
            // Each entry looks like {"testKey":"a","treatment":"enabled"}, with trackingInfo added
            // only when the row has it. This is the shape the tests' Response helper builds.
            var entry = new JsonObject { ["testKey"] = item.Key, ["treatment"] = item.Treatment };
            if (item.TrackingInfo != null)
            {
                entry["trackingInfo"] = new JsonObject
                {
                    ["treatmentIndex"] = item.TrackingInfo.treatmentIndex,
                    ["segmentIndex"] = item.TrackingInfo.segmentIndex,
                    ["experimentId"] = item.TrackingInfo.experimentId
                };
            }
            value.Add(entry);
        }
        // The array is wrapped as {"value":[...]}, the top-level form a batchGet answer has.
        CurrentLixManager.HandleLixUpdateDebug(new JsonObject { ["value"] = value }.ToJsonString());
    }

    public void ResetButton_Click()
    {
        CurrentLixManager.ResetLixUpdateDebug();
        UpdateTreatments();
    }
}
