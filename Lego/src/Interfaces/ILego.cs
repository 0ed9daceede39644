/*
 * Contract for sending widget tracking events and fetching the rate-the-app context, implemented
 * by LegoAPI.
 */
namespace Lego.Interfaces;
public interface ILego
{
    /// <summary>
    /// Returns nothing, so the caller gets no word on whether the event was delivered.
    /// </summary>
    public void SendWidgetImpressionEvent(string pageKey,
                                          string userAgent,
                                          string legoToken,
                                          string visibility,
                                          bool isSyncTrack);

    /// <summary>
    /// actionCategory is attached to the payload only on the isSyncTrack path.
    /// </summary>
    public void SendActionEvent(string pageKey,
                                string userAgent,
                                string legoToken,
                                string actionCategory,
                                bool isSyncTrack,
                                int actionCount,
                                string actionName);

    /// <summary>
    /// Resolves to the token from the context response, or null when there is none.
    /// </summary>
    public Task<string> GetRateTheAppContext();
}
